// Stands in for the Unity engine's EventSystem: it knows the object last pressed.
namespace UnityEngine.EventSystems
{
	public class EventSystem : MonoBehaviour
	{
		/// <summary>
		/// The scene's EventSystem.
		/// </summary>
		public static EventSystem current { get; set; }

		public GameObject currentSelectedGameObject { get; private set; }

		public void SetSelectedGameObject (GameObject selected)
		{
			currentSelectedGameObject = selected;
		}
	}
}
