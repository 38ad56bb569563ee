// Stand-in for Unity's event system, and for the UI namespace that EveryPlayButton.cs imports.
namespace UnityEngine.EventSystems
{
	public interface IPointerClickHandler { void OnPointerClick(PointerEventData eventData); }

	public class PointerEventData { }
}

namespace UnityEngine.UI { }
