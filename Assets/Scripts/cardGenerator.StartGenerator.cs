/*
 * Builds the board for the current round from saved progress. It turns on the main camera,
 * shuffles the objects tagged "Cards", and reads the stage and level numbers from PlayerPrefs.
 * From those and the difficulty in difnumber it stores a starting time and a card count, picks one
 * of the position sets cardLocations1..cardLocations100, and picks one of four material sets. It
 * then shuffles the chosen positions and gives each one a card under its own holder, with slots 2k
 * and 2k+1 cloning the same prefab. Results go to fields shared with the rest of the partial
 * class, and the method ends by setting readiness flags and deactivating allCards.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

public partial class cardGenerator : MonoBehaviour
{
	/// <summary>
	/// Runs from top to bottom with no early return. The time and card count pass through the
	/// PlayerPrefs keys "timeLeft" and "cardsLeft": a matching stage and level branch writes them,
	/// and later lines read them back. The layout loop runs only after a position set and material
	/// set have been chosen.
	/// </summary>
	public virtual void StartGenerator()
	{
		// Enables the Camera component on _MainCamera through the legacy camera shortcut property.
		// No later step in this method reads the camera.
		_MainCamera.camera.enabled = true;
		// A new empty root object is created on every call. Every holder made in the layout loop
		// is parented to it, so the whole board hangs under this one object. A second call makes
		// another root with the same name, and the field then points to the newest one.
		GroupCardClone = new GameObject("GroupCardClone");
		// Only active objects carrying the "Cards" tag are found, and Unity gives no fixed order
		// for them. They are held in a UnityScript Array so they can be swapped in place. Their
		// elements later serve as the prefabs cloned in the layout loop, one element for every two
		// slots.
		uniqueCard = (UnityScript.Lang.Array)GameObject.FindGameObjectsWithTag("Cards");
		for (int i = 0; i < uniqueCard.length; i++)
		{
			// This is a Fisher–Yates shuffle. The int overload of Random.Range excludes the upper
			// bound, so pick lies in i..length-1 and every order of the tagged cards is equally
			// likely. With no tagged objects the loop does not run.
			int pick = UnityEngine.Random.Range(i, uniqueCard.length);
			// usedCardLocation is a field used as the swap temporary by both shuffles in this
			// method. Once the method returns it holds whatever element was last swapped out, so
			// it carries no meaning between calls.
			usedCardLocation = uniqueCard[i];
			uniqueCard[i] = uniqueCard[pick];
			uniqueCard[pick] = usedCardLocation;
		}
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so a fresh profile gives
		// stage_n and level_n of 0. No branch below matches 0. In that case cardLocations,
		// CardMaterials and cardSelection.timeLeft keep the values they held before, and cardsLeft
		// gets the last saved "cardsLeft", or 0.
		level_n = PlayerPrefs.GetInt("level_n");
		// The branches cover stages 1 to 20 and levels 1 to 5, which makes 100 pairs, one for each
		// position set. The set number is (stage_n − 1) × 5 + level_n. For example, stage 3 level
		// 2 gives 2 × 5 + 2 = 12, which is cardLocations12.
		stage_n = PlayerPrefs.GetInt("stage_n");
		// Every stage block has the same shape. It first sets the material set. Then, for the
		// matching level, it writes "timeLeft" by difficulty, writes "cardsLeft" and chooses the
		// positions. It ends by copying "timeLeft" into cardSelection.timeLeft. The stage tests
		// are separate ifs rather than else-ifs, so all twenty are evaluated, but at most one can
		// match.
		if (stage_n == 1)
		{
			// Materials by stage: stages 1–5, 10, 15 and 20 use CardMaterials1; stages 6–9 use
			// CardMaterials2; stages 11–14 use CardMaterials3; stages 16–19 use CardMaterials4.
			// The choice depends only on the stage, never on the level.
			CardMaterials = CardMaterials1;
			// Every level of stage 1 uses the same times, 100, 40 and 15 for difficulty 1, 2 and
			// 3, and the same count of 8. Only the position set changes from level to level.
			if (level_n == 1)
			{
				// difnumber is a field and is only read here. If it is anything other than 1, 2 or
				// 3, none of the three SetInt calls runs. "timeLeft" then keeps whatever value was
				// saved earlier, and that older value is what gets copied into
				// cardSelection.timeLeft.
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 40);
					}
					else
					{
						// Difficulty 3 gives the shortest time. Because of the nested else chain,
						// at most one of the three SetInt calls runs for a given difnumber.
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				// The count is stored in PlayerPrefs instead of the field. It is read back into
				// cardsLeft only after all stage blocks have run.
				PlayerPrefs.SetInt("cardsLeft", 8);
				// This set holds the board positions for stage 1 level 1. The number of cards the
				// layout loop creates comes from the set's length, not from the stored "cardsLeft"
				// value.
				cardLocations = cardLocations1;
			}
			// The level tests are also separate ifs. When level_n is between 1 and 5 exactly one
			// of them holds, so exactly one position set is chosen.
			if (level_n == 2)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 40);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 8);
				cardLocations = cardLocations2;
			}
			if (level_n == 3)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 40);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 8);
				cardLocations = cardLocations3;
			}
			if (level_n == 4)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 40);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 8);
				cardLocations = cardLocations4;
			}
			if (level_n == 5)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 40);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 8);
				cardLocations = cardLocations5;
			}
			// This line runs after the level tests, so it copies the time that the matched level
			// just wrote. For example, stage 1, level 4, difnumber 2 stores 40 and copies 40. With
			// a level outside 1–5 it copies the previously saved value.
			cardSelection.timeLeft = PlayerPrefs.GetInt("timeLeft");
		}
		// Stage 2 repeats stage 1's times (100/40/15), its count of 8 and CardMaterials1, and uses
		// cardLocations6–10.
		if (stage_n == 2)
		{
			CardMaterials = CardMaterials1;
			if (level_n == 1)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 40);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 8);
				cardLocations = cardLocations6;
			}
			if (level_n == 2)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 40);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 8);
				cardLocations = cardLocations7;
			}
			if (level_n == 3)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 40);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 8);
				cardLocations = cardLocations8;
			}
			if (level_n == 4)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 40);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 8);
				cardLocations = cardLocations9;
			}
			if (level_n == 5)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 40);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 8);
				cardLocations = cardLocations10;
			}
			cardSelection.timeLeft = PlayerPrefs.GetInt("timeLeft");
		}
		// Stage 3 keeps the times 100/40/15. Level 1 stores 8 cards and levels 2–5 store 10.
		// Positions come from cardLocations11–15.
		if (stage_n == 3)
		{
			CardMaterials = CardMaterials1;
			if (level_n == 1)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 40);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 8);
				cardLocations = cardLocations11;
			}
			if (level_n == 2)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 40);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				// This is the first place the count rises above 8. Stage 3 levels 2–5 all store
				// 10.
				PlayerPrefs.SetInt("cardsLeft", 10);
				cardLocations = cardLocations12;
			}
			if (level_n == 3)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 40);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 10);
				cardLocations = cardLocations13;
			}
			if (level_n == 4)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 40);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 10);
				cardLocations = cardLocations14;
			}
			if (level_n == 5)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 40);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 10);
				cardLocations = cardLocations15;
			}
			cardSelection.timeLeft = PlayerPrefs.GetInt("timeLeft");
		}
		// Stage 4 raises the medium time to 45; easy stays 100 and hard stays 15. Level 1 stores 8
		// cards and levels 2–5 store 10. Positions come from cardLocations16–20.
		if (stage_n == 4)
		{
			CardMaterials = CardMaterials1;
			if (level_n == 1)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						// Stages 4 and 5 use 45 for difficulty 2, where stages 1–3 use 40.
						PlayerPrefs.SetInt("timeLeft", 45);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 8);
				cardLocations = cardLocations16;
			}
			if (level_n == 2)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 45);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 10);
				cardLocations = cardLocations17;
			}
			if (level_n == 3)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 45);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 10);
				cardLocations = cardLocations18;
			}
			if (level_n == 4)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 45);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 10);
				cardLocations = cardLocations19;
			}
			if (level_n == 5)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 45);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 10);
				cardLocations = cardLocations20;
			}
			cardSelection.timeLeft = PlayerPrefs.GetInt("timeLeft");
		}
		// Stage 5 uses times 100/45/15. Levels 1 to 5 store 8, 10, 10, 10 and 12 cards, using
		// cardLocations21–25.
		if (stage_n == 5)
		{
			CardMaterials = CardMaterials1;
			if (level_n == 1)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 45);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 8);
				cardLocations = cardLocations21;
			}
			if (level_n == 2)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 45);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 10);
				cardLocations = cardLocations22;
			}
			if (level_n == 3)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 45);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 10);
				cardLocations = cardLocations23;
			}
			if (level_n == 4)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 45);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 10);
				cardLocations = cardLocations24;
			}
			if (level_n == 5)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 100);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 45);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 15);
						}
					}
				}
				// Within stages 1–5, this is the only level that stores 12 cards.
				PlayerPrefs.SetInt("cardsLeft", 12);
				cardLocations = cardLocations25;
			}
			cardSelection.timeLeft = PlayerPrefs.GetInt("timeLeft");
		}
		// Stage 6 switches to CardMaterials2 and longer times of 110/50/20. Level 1 stores 10
		// cards and levels 2–5 store 12. Positions come from cardLocations26–30.
		if (stage_n == 6)
		{
			CardMaterials = CardMaterials2;
			if (level_n == 1)
			{
				if (difnumber == 1)
				{
					// From stage 6 onward the difficulty-1 time is above 100, and it keeps rising
					// with later stages.
					PlayerPrefs.SetInt("timeLeft", 110);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 50);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 20);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 10);
				cardLocations = cardLocations26;
			}
			if (level_n == 2)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 110);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 50);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 20);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 12);
				cardLocations = cardLocations27;
			}
			if (level_n == 3)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 110);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 50);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 20);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 12);
				cardLocations = cardLocations28;
			}
			if (level_n == 4)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 110);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 50);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 20);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 12);
				cardLocations = cardLocations29;
			}
			if (level_n == 5)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 110);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 50);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 20);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 12);
				cardLocations = cardLocations30;
			}
			cardSelection.timeLeft = PlayerPrefs.GetInt("timeLeft");
		}
		// Stage 7 copies stage 6's times (110/50/20), counts (10, then 12 four times) and material
		// set, and uses cardLocations31–35.
		if (stage_n == 7)
		{
			CardMaterials = CardMaterials2;
			if (level_n == 1)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 110);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 50);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 20);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 10);
				cardLocations = cardLocations31;
			}
			if (level_n == 2)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 110);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 50);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 20);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 12);
				cardLocations = cardLocations32;
			}
			if (level_n == 3)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 110);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 50);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 20);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 12);
				cardLocations = cardLocations33;
			}
			if (level_n == 4)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 110);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 50);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 20);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 12);
				cardLocations = cardLocations34;
			}
			if (level_n == 5)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 110);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 50);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 20);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 12);
				cardLocations = cardLocations35;
			}
			cardSelection.timeLeft = PlayerPrefs.GetInt("timeLeft");
		}
		// Stage 8 uses times 120/55/25. Level 1 stores 12 cards and levels 2–5 store 14. Positions
		// come from cardLocations36–40.
		if (stage_n == 8)
		{
			CardMaterials = CardMaterials2;
			if (level_n == 1)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 120);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 55);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 25);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 12);
				cardLocations = cardLocations36;
			}
			if (level_n == 2)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 120);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 55);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 25);
						}
					}
				}
				// From here through stage 9, every level stores 14 cards.
				PlayerPrefs.SetInt("cardsLeft", 14);
				cardLocations = cardLocations37;
			}
			if (level_n == 3)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 120);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 55);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 25);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 14);
				cardLocations = cardLocations38;
			}
			if (level_n == 4)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 120);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 55);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 25);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 14);
				cardLocations = cardLocations39;
			}
			if (level_n == 5)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 120);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 55);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 25);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 14);
				cardLocations = cardLocations40;
			}
			cardSelection.timeLeft = PlayerPrefs.GetInt("timeLeft");
		}
		// Stage 9 also uses 120/55/25, but every level stores 14. Positions come from
		// cardLocations41–45.
		if (stage_n == 9)
		{
			CardMaterials = CardMaterials2;
			if (level_n == 1)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 120);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 55);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 25);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 14);
				cardLocations = cardLocations41;
			}
			if (level_n == 2)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 120);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 55);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 25);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 14);
				cardLocations = cardLocations42;
			}
			if (level_n == 3)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 120);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 55);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 25);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 14);
				cardLocations = cardLocations43;
			}
			if (level_n == 4)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 120);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 55);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 25);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 14);
				cardLocations = cardLocations44;
			}
			if (level_n == 5)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 120);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 55);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 25);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 14);
				cardLocations = cardLocations45;
			}
			cardSelection.timeLeft = PlayerPrefs.GetInt("timeLeft");
		}
		// Stage 10 returns to CardMaterials1, with times 140/60/30. Level 1 stores 14 cards and
		// levels 2–5 store 16. Positions come from cardLocations46–50.
		if (stage_n == 10)
		{
			// Stage 10 reuses the first material set, although it sits between the CardMaterials2
			// and CardMaterials3 stages.
			CardMaterials = CardMaterials1;
			if (level_n == 1)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 140);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 60);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 30);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 14);
				cardLocations = cardLocations46;
			}
			if (level_n == 2)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 140);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 60);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 30);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 16);
				cardLocations = cardLocations47;
			}
			if (level_n == 3)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 140);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 60);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 30);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 16);
				cardLocations = cardLocations48;
			}
			if (level_n == 4)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 140);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 60);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 30);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 16);
				cardLocations = cardLocations49;
			}
			if (level_n == 5)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 140);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 60);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 30);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 16);
				cardLocations = cardLocations50;
			}
			cardSelection.timeLeft = PlayerPrefs.GetInt("timeLeft");
		}
		// Stage 11 uses times 140/60/30. Level 1 stores 16 cards and levels 2–5 store 18.
		// Positions come from cardLocations51–55.
		if (stage_n == 11)
		{
			// Stages 11 to 14 are the only stages that use the third material set.
			CardMaterials = CardMaterials3;
			if (level_n == 1)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 140);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 60);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 30);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 16);
				cardLocations = cardLocations51;
			}
			if (level_n == 2)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 140);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 60);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 30);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 18);
				cardLocations = cardLocations52;
			}
			if (level_n == 3)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 140);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 60);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 30);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 18);
				cardLocations = cardLocations53;
			}
			if (level_n == 4)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 140);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 60);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 30);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 18);
				cardLocations = cardLocations54;
			}
			if (level_n == 5)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 140);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 60);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 30);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 18);
				cardLocations = cardLocations55;
			}
			cardSelection.timeLeft = PlayerPrefs.GetInt("timeLeft");
		}
		// Stage 12 uses times 150/65/35 and CardMaterials3. Level 1 stores 18 cards and levels 2–5
		// store 20. Positions come from cardLocations56–60.
		if (stage_n == 12)
		{
			CardMaterials = CardMaterials3;
			if (level_n == 1)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 150);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 65);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 35);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 18);
				cardLocations = cardLocations56;
			}
			if (level_n == 2)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 150);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 65);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 35);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 20);
				cardLocations = cardLocations57;
			}
			if (level_n == 3)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 150);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 65);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 35);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 20);
				cardLocations = cardLocations58;
			}
			if (level_n == 4)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 150);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 65);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 35);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 20);
				cardLocations = cardLocations59;
			}
			if (level_n == 5)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 150);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 65);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 35);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 20);
				cardLocations = cardLocations60;
			}
			cardSelection.timeLeft = PlayerPrefs.GetInt("timeLeft");
		}
		// Stage 13 keeps 150/65/35. Level 1 stores 20 cards and levels 2–5 store 22. Positions
		// come from cardLocations61–65.
		if (stage_n == 13)
		{
			CardMaterials = CardMaterials3;
			if (level_n == 1)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 150);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 65);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 35);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 20);
				cardLocations = cardLocations61;
			}
			if (level_n == 2)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 150);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 65);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 35);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 22);
				cardLocations = cardLocations62;
			}
			if (level_n == 3)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 150);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 65);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 35);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 22);
				cardLocations = cardLocations63;
			}
			if (level_n == 4)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 150);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 65);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 35);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 22);
				cardLocations = cardLocations64;
			}
			if (level_n == 5)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 150);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 65);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 35);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 22);
				cardLocations = cardLocations65;
			}
			cardSelection.timeLeft = PlayerPrefs.GetInt("timeLeft");
		}
		// Stage 14 uses times 160/80/40. Level 1 stores 22 cards and levels 2–5 store 24.
		// Positions come from cardLocations66–70.
		if (stage_n == 14)
		{
			CardMaterials = CardMaterials3;
			if (level_n == 1)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 160);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 80);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 40);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 22);
				cardLocations = cardLocations66;
			}
			if (level_n == 2)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 160);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 80);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 40);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 24);
				cardLocations = cardLocations67;
			}
			if (level_n == 3)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 160);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 80);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 40);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 24);
				cardLocations = cardLocations68;
			}
			if (level_n == 4)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 160);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 80);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 40);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 24);
				cardLocations = cardLocations69;
			}
			if (level_n == 5)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 160);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 80);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 40);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 24);
				cardLocations = cardLocations70;
			}
			cardSelection.timeLeft = PlayerPrefs.GetInt("timeLeft");
		}
		// Stage 15 uses times 165/80/40. Level 1 stores 24 cards and levels 2–5 store 26.
		// Positions come from cardLocations71–75.
		if (stage_n == 15)
		{
			// As with stages 10 and 20, this stage goes back to CardMaterials1 between two other
			// material sets.
			CardMaterials = CardMaterials1;
			if (level_n == 1)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 165);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 80);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 40);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 24);
				cardLocations = cardLocations71;
			}
			if (level_n == 2)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 165);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 80);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 40);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 26);
				cardLocations = cardLocations72;
			}
			if (level_n == 3)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 165);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 80);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 40);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 26);
				cardLocations = cardLocations73;
			}
			if (level_n == 4)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 165);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 80);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 40);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 26);
				cardLocations = cardLocations74;
			}
			if (level_n == 5)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 165);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 80);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 40);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 26);
				cardLocations = cardLocations75;
			}
			cardSelection.timeLeft = PlayerPrefs.GetInt("timeLeft");
		}
		// Stage 16 keeps 165/80/40. Levels 1 to 5 store 24, 26, 26, 26 and 28 cards, using
		// cardLocations76–80.
		if (stage_n == 16)
		{
			// Stages 16 to 19 are the only stages that use the fourth material set.
			CardMaterials = CardMaterials4;
			if (level_n == 1)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 165);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 80);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 40);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 24);
				cardLocations = cardLocations76;
			}
			if (level_n == 2)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 165);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 80);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 40);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 26);
				cardLocations = cardLocations77;
			}
			if (level_n == 3)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 165);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 80);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 40);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 26);
				cardLocations = cardLocations78;
			}
			if (level_n == 4)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 165);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 80);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 40);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 26);
				cardLocations = cardLocations79;
			}
			if (level_n == 5)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 165);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 80);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 40);
						}
					}
				}
				// The 28 stored here matches the count used by every level of stage 17.
				PlayerPrefs.SetInt("cardsLeft", 28);
				cardLocations = cardLocations80;
			}
			cardSelection.timeLeft = PlayerPrefs.GetInt("timeLeft");
		}
		// Stage 17 uses times 180/95/45, and every level stores 28 cards. Positions come from
		// cardLocations81–85.
		if (stage_n == 17)
		{
			CardMaterials = CardMaterials4;
			if (level_n == 1)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 180);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 95);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 45);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 28);
				cardLocations = cardLocations81;
			}
			if (level_n == 2)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 180);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 95);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 45);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 28);
				cardLocations = cardLocations82;
			}
			if (level_n == 3)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 180);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 95);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 45);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 28);
				cardLocations = cardLocations83;
			}
			if (level_n == 4)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 180);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 95);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 45);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 28);
				cardLocations = cardLocations84;
			}
			if (level_n == 5)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 180);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 95);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 45);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 28);
				cardLocations = cardLocations85;
			}
			cardSelection.timeLeft = PlayerPrefs.GetInt("timeLeft");
		}
		// Stage 18 uses times 190/110/50, and every level stores 30 cards. Positions come from
		// cardLocations86–90.
		if (stage_n == 18)
		{
			CardMaterials = CardMaterials4;
			if (level_n == 1)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 190);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 110);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 50);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 30);
				cardLocations = cardLocations86;
			}
			if (level_n == 2)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 190);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 110);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 50);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 30);
				cardLocations = cardLocations87;
			}
			if (level_n == 3)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 190);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 110);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 50);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 30);
				cardLocations = cardLocations88;
			}
			if (level_n == 4)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 190);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 110);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 50);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 30);
				cardLocations = cardLocations89;
			}
			if (level_n == 5)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 190);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 110);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 50);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 30);
				cardLocations = cardLocations90;
			}
			cardSelection.timeLeft = PlayerPrefs.GetInt("timeLeft");
		}
		// Stage 19 uses times 200/115/55, and every level stores 32 cards. Positions come from
		// cardLocations91–95.
		if (stage_n == 19)
		{
			CardMaterials = CardMaterials4;
			if (level_n == 1)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 200);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 115);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 55);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 32);
				cardLocations = cardLocations91;
			}
			if (level_n == 2)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 200);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 115);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 55);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 32);
				cardLocations = cardLocations92;
			}
			if (level_n == 3)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 200);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 115);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 55);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 32);
				cardLocations = cardLocations93;
			}
			if (level_n == 4)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 200);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 115);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 55);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 32);
				cardLocations = cardLocations94;
			}
			if (level_n == 5)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 200);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 115);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 55);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 32);
				cardLocations = cardLocations95;
			}
			cardSelection.timeLeft = PlayerPrefs.GetInt("timeLeft");
		}
		// Stage 20 has the largest values: times 210/125/65, 34 cards for levels 1–4 and 36 for
		// level 5. Positions come from cardLocations96–100.
		if (stage_n == 20)
		{
			CardMaterials = CardMaterials1;
			if (level_n == 1)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 210);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 125);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 65);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 34);
				cardLocations = cardLocations96;
			}
			if (level_n == 2)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 210);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 125);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 65);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 34);
				cardLocations = cardLocations97;
			}
			if (level_n == 3)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 210);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 125);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 65);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 34);
				cardLocations = cardLocations98;
			}
			if (level_n == 4)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 210);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 125);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 65);
						}
					}
				}
				PlayerPrefs.SetInt("cardsLeft", 34);
				cardLocations = cardLocations99;
			}
			if (level_n == 5)
			{
				if (difnumber == 1)
				{
					PlayerPrefs.SetInt("timeLeft", 210);
				}
				else
				{
					if (difnumber == 2)
					{
						PlayerPrefs.SetInt("timeLeft", 125);
					}
					else
					{
						if (difnumber == 3)
						{
							PlayerPrefs.SetInt("timeLeft", 65);
						}
					}
				}
				// At 36, this is the largest count stored by any stage and level.
				PlayerPrefs.SetInt("cardsLeft", 36);
				cardLocations = cardLocations100;
			}
			// This is the last copy into cardSelection.timeLeft. If stage_n is below 1 or above
			// 20, every block is skipped, and this copy is skipped with them.
			cardSelection.timeLeft = PlayerPrefs.GetInt("timeLeft");
		}
		// Reads back the count written by the matched level. cardsLeft is set only here in this
		// method, and it is set before the board is built.
		cardsLeft = PlayerPrefs.GetInt("cardsLeft");
		// One card is created for each entry in the chosen position set. With an empty set no
		// cards are made, but the camera, cat object and flags below are still set.
		for (int j = 0; j < cardLocations.length; j++)
		{
			// This shuffle runs inside the layout loop. The int overload of Random.Range excludes
			// the upper bound, so pick lies in j..length-1 and slot j is final once swapped. That
			// slot is read right below, and later iterations only swap indices above j. The array
			// is reordered in place.
			int pick = UnityEngine.Random.Range(j, cardLocations.length);
			usedCardLocation = cardLocations[j];
			// This swaps the same array that is read two lines below. The element now in slot j is
			// the position this iteration's card receives.
			cardLocations[j] = cardLocations[pick];
			cardLocations[pick] = usedCardLocation;
			// j / 2 is integer division, so slots 0 and 1 both clone uniqueCard[0], slots 2 and 3
			// clone uniqueCard[1], and so on. Both the prefab order and the positions were
			// shuffled, so each pair lands on two random spots. A set of 8 positions uses
			// uniqueCard[0] through uniqueCard[3]. uniqueCard must hold at least half as many
			// objects as the set, rounded up, for the index to stay in range.
			GameObject card = (GameObject)UnityEngine.Object.Instantiate((UnityEngine.Object)uniqueCard[j / 2], new Vector3(0f, 0f, 0f), Quaternion.identity);
			// Each card gets its own clone of parentObject as a holder. The card and the holder
			// are both created at the origin with no rotation.
			GameObject holder = (GameObject)UnityEngine.Object.Instantiate(parentObject, new Vector3(0f, 0f, 0f), Quaternion.identity);
			// Both objects are at the origin when the card is parented, so the card sits exactly
			// at the holder's origin and moves with it from then on.
			card.transform.parent = holder.transform;
			// The stored position is cast to Vector3. Only the holder is moved, and the card,
			// parented just before, follows it to that spot.
			holder.transform.position = (Vector3)cardLocations[j];
			// Uses the legacy renderer shortcut property. Setting sharedMaterials gives every card
			// in the round the same material array of the chosen set, instead of per-instance
			// copies, and replaces whatever materials the prefab had.
			card.renderer.sharedMaterials = CardMaterials;
			// Setting a parent keeps the holder's world position, so the placement above survives.
			// All holders end up under the single GroupCardClone root.
			holder.transform.parent = GroupCardClone.transform;
		}
		// Uses the legacy active flag. The object is switched on only if it is off, and an object
		// that is already active is left as it is.
		if (!CatAnim.active)
		{
			CatAnim.active = true;
		}
		// These flags are written only after every card has been created and placed. Code that
		// reads them sees generator_ready and cat_ready as 1, and game_ready as 0, once the board
		// exists.
		generator_ready = 1;
		game_ready = 0;
		cat_ready = 1;
		// Deactivates allCards and all of its children through the legacy recursive call. This
		// runs after the prefabs in uniqueCard have been cloned. The clones sit under the separate
		// root GroupCardClone, so this call does not reach them.
		allCards.SetActiveRecursively(false);
	}
}
