// Stands in for the Unity engine's UI: a Text keeps what it shows; a Button is only there to be pressed.
namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text { get; set; } = "";
	}

	public class Button : MonoBehaviour
	{
	}
}
