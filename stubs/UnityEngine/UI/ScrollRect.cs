// Stand-in for UnityEngine.UI.ScrollRect (Unity UI), only the members this project calls.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class ScrollRect : UIBehaviour
	{
		RectTransform m_Content;

		public RectTransform content
		{
			get { return m_Content ?? (m_Content = (RectTransform)transform.Find("Viewport/Content")); }
			set { m_Content = value; }
		}
	}
}
