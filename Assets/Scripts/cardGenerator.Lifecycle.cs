using UnityEngine;
using System.Collections;

public partial class cardGenerator : MonoBehaviour {
	public TextMesh textToVisible;

	/// <summary>
	/// With these values the banner reads "20 - 5". "difficulty" is not reset here.
	/// </summary>
	public void ResetSave() {
		PlayerPrefs.SetInt ("timeLeft", 1);
		PlayerPrefs.SetInt ("Lives", 1);
		PlayerPrefs.SetInt ("level_n", 5);
		PlayerPrefs.SetInt ("stage_n", 20);
		PlayerPrefs.SetInt ("score", 950500);
		
		PlayerPrefs.SetInt ("SFX_on", 1);
	}




	public void Awake () {
		// Определить соотношение сторон для мобильных устройств.
		screenChange.getRatio ();
		
		// Задать текущие значения.
		SFX_on = PlayerPrefs.GetInt ("SFX_on");
		// PlayerPrefs.GetInt returns 0 for a key never saved, so a first launch reads zero score,
		// stage, level and lives, and SFX off.
		score = PlayerPrefs.GetInt ("score");
		stage_n = PlayerPrefs.GetInt ("stage_n");
		level_n = PlayerPrefs.GetInt ("level_n");
		Lives = PlayerPrefs.GetInt ("Lives");

		// Скрыть текст "Play".
		// Получаем текущий цвет материала
		Color color = Text_Play_Load_Font.material.color;

		// Меняем только значение альфа-канала
		color.a = 0;
		
		// Применяем измененный цвет обратно на Material
		Text_Play_Load_Font.material.color = color;
		
		// Скрыть текст "Play" в тени.
		// Получаем текущий цвет материала
		Color shadowColor = Text_Play_Load_Font_Shadow.material.color;

		// Меняем только значение альфа-канала
		shadowColor.a = 0;
		
		// Применяем измененный цвет обратно на Material
		Text_Play_Load_Font_Shadow.material.color = shadowColor;

		// These two flags make the first Update start the banner coroutine.
		_levelComplite = 1;
		first_int = 1;
		
		
		difnumber = PlayerPrefs.GetInt ("difficulty");
	}
	
	public IEnumerator first () {
		Text_Play_Load.SetActiveRecursively (true);
		Text_7level_n.text = "" + stage_n + " - " + level_n;
		Text_7level_n_Shadow.text = "" + stage_n + " - " + level_n;

		// At 0.1 per frame the fade-in takes about ten frames. The backdrop stops rising near 0.3
		// after three.
		while (Text_Play_Load_Font.material.color.a < 1)
		{
			// Появление Play.
			Color playColor = loadm1.color;
			playColor.a += 0.1f;
			loadm1.color = playColor;

			// Затухание заднего фона.
			if (loadm2.color.a < 0.3f) {
				Color backColor = loadm2.color;
				backColor.a += 0.1f;
				loadm2.color = backColor;
			}
			
			
			// Выход из первого цикла.
			if (loadm1.color.a >= 1) {
				// Summed 0.1 steps can land slightly off 1, so both alphas are set to exact end
				// values before leaving.
				Color fullPlayColor = loadm1.color;
				fullPlayColor.a = 1;
				loadm1.color = fullPlayColor;
				Color dimBackColor = loadm2.color;
				dimBackColor.a = 0.3f;
				loadm2.color = dimBackColor;
				break;
			}
			
			
			yield return null;
		}
		
		yield return new WaitForSeconds (1f);
		
		
		// Пока отображается Play.
		while (loadm1.color.a > 0) {

			// Исчезновение Play на визуальной основе.
			Color fadePlayColor = loadm1.color;
			fadePlayColor.a -= 0.1f;
			loadm1.color = fadePlayColor;

			// Появление экрана.
			Color fadeBackColor = loadm2.color;
			fadeBackColor.a -= 0.1f;
			loadm2.color = fadeBackColor;

			// Выход из второго цикла.
			if (loadm1.color.a <= 0) {
				// The last 0.1 step can leave an inexact or negative alpha, so both alphas are set
				// to exactly 0.
				Color hiddenPlayColor = loadm1.color;
				hiddenPlayColor.a = 0;
				loadm1.color = hiddenPlayColor;
				
				Color hiddenBackColor = loadm2.color;
				hiddenBackColor.a = 0;
				loadm2.color = hiddenBackColor;
				
				// Скрыть Play.
				Text_Play_Load.SetActiveRecursively (false);

				// "Текст в первом состоянии". Выход в цикл "_levelComplite".
				first_int = 2;
				
				// After the banner is hidden, its alphas go back to 1 and 0.3. first_int, just set
				// to 2, lets the second branch in Update continue.
				Color resetPlayColor = loadm1.color;
				resetPlayColor.a = 1;
				loadm1.color = resetPlayColor;
				Color resetBackColor = loadm2.color;
				resetBackColor.a = 0.3f;
				loadm2.color = resetBackColor;

				yield break;
			}
			
			
			yield return null;
		}
	}
	
	public void Update () {
		// Если уровень пройден успешно.
		if (_levelComplite == 1 && first_int == 1)
		{

			// "Текст в первом состоянии". Вход в цикл "first".
			first_int = 0;
			// first_int is cleared before the coroutine starts because Update runs every frame;
			// otherwise each later frame would start another copy of the banner.
			StartCoroutine (first ());
		}

		// Если уровень начат.
		if (_levelComplite == 1 && first_int == 2)
		{
			// "Текст во втором состоянии".
			first_int = 0;
			// Both flags are cleared so the grid is filled and made playable only once per level
			// start.
			_levelComplite = 0;

			allCards.SetActiveRecursively(true);

			// Заполнить сетку картами.
			StartGenerator ();
			textToVisible.GetComponent<Renderer>().enabled = true;
			cardSelection.gameplay = 1;
			levelComplete(null);
			StartOpeningClosing();
		}
	}
}
