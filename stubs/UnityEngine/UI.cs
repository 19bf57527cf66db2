// Stand-in for UnityEngine.UI and UnityEngine.Events: the widgets keep their text, sprite and state,
// and a Button's click or an InputField's change invokes its event.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 arg0);

	[Serializable]
	public class UnityEvent
	{
		readonly List<UnityAction> listeners = new List<UnityAction>();
		public void AddListener(UnityAction call) { listeners.Add(call); }
		public void RemoveAllListeners() { listeners.Clear(); }
		public void Invoke() { foreach (UnityAction a in listeners.ToArray()) a(); }
	}

	[Serializable]
	public class UnityEvent<T0>
	{
		readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();
		public void AddListener(UnityAction<T0> call) { listeners.Add(call); }
		public void RemoveAllListeners() { listeners.Clear(); }
		public void Invoke(T0 arg0) { foreach (UnityAction<T0> a in listeners.ToArray()) a(arg0); }
	}
}

namespace UnityEngine.UI
{
	using UnityEngine.Events;

	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Image : Behaviour
	{
		public Sprite sprite;
	}

	public class Selectable : Behaviour
	{
		public bool interactable = true;
	}

	public class Button : Selectable
	{
		[Serializable]
		public class ButtonClickedEvent : UnityEvent { }

		public ButtonClickedEvent onClick = new ButtonClickedEvent();
	}

	public class InputField : Selectable
	{
		[Serializable]
		public class OnChangeEvent : UnityEvent<string> { }

		string value = "";
		public OnChangeEvent onValueChange = new OnChangeEvent();

		public string text
		{
			get { return value; }
			set
			{
				if (this.value == value) return;
				this.value = value;
				onValueChange.Invoke(value);
			}
		}
	}
}
