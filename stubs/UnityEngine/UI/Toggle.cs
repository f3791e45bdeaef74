// Stand-in for UnityEngine.UI.Toggle/ToggleGroup (Unity UI), only the members this project calls.
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class Toggle : Selectable
	{
		public class ToggleEvent : UnityEvent<bool>
		{
		}

		bool m_IsOn;
		public ToggleEvent onValueChanged = new ToggleEvent();
		public ToggleGroup group { get; set; }

		public bool isOn
		{
			get { return m_IsOn; }
			set
			{
				if (m_IsOn == value)
				{
					return;
				}
				m_IsOn = value;
				if (value && group != null)
				{
					foreach (Toggle t in group.ActiveToggles())
					{
						if (t != this)
						{
							t.isOn = false;
						}
					}
				}
				onValueChanged.Invoke(value);
			}
		}
	}

	public class ToggleGroup : UIBehaviour
	{
		// The scene's toggles under this group join it when it is first listed.
		public IEnumerable<Toggle> ActiveToggles()
		{
			foreach (Toggle t in GetComponentsInChildren<Toggle>())
			{
				if (t.group == null || t.group == this)
				{
					t.group = this;
					if (t.isOn)
					{
						yield return t;
					}
				}
			}
		}
	}
}
