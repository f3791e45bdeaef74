// Stand-in for UnityEngine.UI.Selectable/Button/InputField/Slider/Dropdown (Unity UI), only the members this project calls.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class Selectable : UIBehaviour
	{
		public bool interactable = true;
	}

	public class Button : Selectable
	{
		public class ButtonClickedEvent : UnityEvent
		{
		}

		public ButtonClickedEvent onClick = new ButtonClickedEvent();
	}

	public class InputField : Selectable
	{
		public class OnChangeEvent : UnityEvent<string>
		{
		}

		string m_Text = string.Empty;
		public OnChangeEvent onValueChanged = new OnChangeEvent();

		public OnChangeEvent onValueChange
		{
			get { return onValueChanged; }
		}

		public string text
		{
			get { return m_Text; }
			set
			{
				value = value ?? string.Empty;
				if (m_Text == value)
				{
					return;
				}
				m_Text = value;
				onValueChanged.Invoke(value);
			}
		}
	}

	public class Slider : Selectable
	{
		public class SliderEvent : UnityEvent<float>
		{
		}

		float m_Value;
		public float minValue = 0f;
		public float maxValue = 1f;
		public SliderEvent onValueChanged = new SliderEvent();

		public float value
		{
			get { return m_Value; }
			set
			{
				value = Mathf.Clamp(value, minValue, maxValue);
				if (m_Value == value)
				{
					return;
				}
				m_Value = value;
				onValueChanged.Invoke(value);
			}
		}
	}

	public class Dropdown : Selectable
	{
		public class DropdownEvent : UnityEvent<int>
		{
		}

		int m_Value;
		public DropdownEvent onValueChanged = new DropdownEvent();

		public int value
		{
			get { return m_Value; }
			set
			{
				// Keeps any int, since there is no options list, unlike Unity, which clamps the
				// value to the option indexes.
				if (m_Value == value)
				{
					return;
				}
				m_Value = value;
				onValueChanged.Invoke(value);
			}
		}
	}
}
