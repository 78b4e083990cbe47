// Stand-in for the Unity engine, which is not rebuilt: UnityScript's growable script array, and the
// EventSystems namespace that a script names but takes nothing from.
namespace UnityScript.Lang
{
	public class Array : System.Collections.ArrayList
	{
	}
}

namespace UnityEngine.EventSystems
{
	public class EventSystem : UnityEngine.MonoBehaviour
	{
	}
}
