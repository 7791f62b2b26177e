// Stand-in for Unity's UI (UnityEngine.UI): not Unity. The legacy Text, Button and Scrollbar with
// only the members the game's scripts call; nothing is drawn.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
		public Color color = Color.black;
		public int fontSize = 14;
	}

	public class Button : Behaviour
	{
		public bool interactable = true;
	}

	public class Scrollbar : Behaviour
	{
		public float value;
	}
}
