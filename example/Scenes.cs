// The example's scenes, built in code as the editor would have laid them out: objects, their scripts and the scripts' fields.
// Art is blank: sprites, materials, textures and clips are empty placeholders that carry only a name.
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public static partial class Scenes
{
	public static readonly string[] Names = { "Loja", "Inventario", "Fases", "Festival3D", "Festival", "FestivalLastPipaAI" };

	public static void Register()
	{
		Engine.RegisterScene("Loja", () => Shop(true));
		Engine.RegisterScene("Inventario", () => Shop(false));
		Engine.RegisterScene("Fases", Fases);
		Engine.RegisterScene("Festival3D", Festival3D);
		Engine.RegisterScene("Festival", Festival);
		Engine.RegisterScene("FestivalLastPipaAI", FestivalLastPipaAI);
	}

	static GameObject Obj(string name, Transform parent, params Type[] components)
	{
		GameObject go = new GameObject(name, components);
		if (parent != null) go.transform.SetParent(parent, false);
		return go;
	}

	static GameObject Obj(string name, Transform parent, Vector3 position, params Type[] components)
	{
		GameObject go = Obj(name, parent, components);
		go.transform.position = position;
		return go;
	}

	static GameObject Inactive(GameObject go)
	{
		go.SetActive(false);
		return go;
	}

	static Text Label(string name, Transform parent, string text = "")
	{
		Text t = Obj(name, parent, typeof(RectTransform)).AddComponent<Text>();
		t.text = text;
		return t;
	}

	static Image Picture(string name, Transform parent, Sprite sprite = null)
	{
		Image i = Obj(name, parent, typeof(RectTransform)).AddComponent<Image>();
		i.sprite = sprite;
		return i;
	}

	static Button Press(string name, Transform parent, UnityAction action)
	{
		Button b = Obj(name, parent, typeof(RectTransform)).AddComponent<Button>();
		if (action != null) b.onClick.AddListener(action);
		return b;
	}

	static Sprite Sprite(string name) { return new Sprite { name = name }; }
	static Material Material(string name) { return new Material { name = name }; }

	static T[] Many<T>(int count, Func<int, T> make)
	{
		T[] items = new T[count];
		for (int i = 0; i < count; i++) items[i] = make(i);
		return items;
	}

	static AudioClip[] Clips(int count) { return Many(count, i => new AudioClip { name = "Clipe " + i }); }

	static Renderer Paint(GameObject go, string material)
	{
		Renderer r = go.AddComponent<Renderer>();
		r.material = Material(material);
		return r;
	}

	static Camera MainCamera(Vector3 position)
	{
		GameObject go = Obj("Main Camera", null, position, typeof(Camera));
		go.tag = "MainCamera";
		return go.GetComponent<Camera>();
	}
}
