// A plain stand-in for Unity, written from the game's calls: materials, textures and fonts.
namespace UnityEngine
{
	public enum FilterMode { Point, Bilinear, Trilinear }

	public class Texture : Object
	{
		public FilterMode filterMode = FilterMode.Bilinear;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
		}
	}

	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
		public Vector2 mainTextureOffset;
		public Vector2 mainTextureScale = new Vector2(1, 1);

		public Material()
		{
		}

		public Material(Material source)
		{
			name = source.name;
			color = source.color;
			mainTexture = source.mainTexture;
			mainTextureOffset = source.mainTextureOffset;
			mainTextureScale = source.mainTextureScale;
		}

		/// <summary>Only the main texture is kept: it is the one the game names.</summary>
		public void SetTextureOffset(string propertyName, Vector2 offset) => mainTextureOffset = offset;

		public void SetTextureScale(string propertyName, Vector2 scale) => mainTextureScale = scale;
	}

	public class Font : Object
	{
		public Material material;
	}
}
