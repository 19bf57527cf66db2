// The example's commands: click, type, key, wait and show, run against the loaded scene one frame at a time.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class Host
{
	public const float FrameTime = 0.02f;
	readonly TextWriter output;

	public Host(TextWriter output) { this.output = output; }

	public bool Load(string scene)
	{
		if (!Engine.HasScene(scene))
		{
			output.WriteLine("unknown scene: " + scene + " (scenes: " + string.Join(", ", Scenes.Names) + ")");
			return false;
		}
		Application.LoadLevel(scene);
		Engine.Frame(FrameTime);
		return true;
	}

	public void Execute(string line)
	{
		string[] words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) return;
		try
		{
			switch (words[0])
			{
				case "click": Click(words); break;
				case "type": Type(words); break;
				case "key": Key(words); break;
				case "wait": Wait(words); break;
				case "show": Show(); break;
				default: output.WriteLine("unknown command: " + words[0] + " (commands: click, type, key, wait, show)"); break;
			}
		}
		catch (Exception e)
		{
			output.WriteLine(words[0] + " failed: " + e.GetType().Name + ": " + e.Message);
		}
	}

	static GameObject Find(string name, int n)
	{
		return Engine.Objects.Where(go => go.name == name && go.activeInHierarchy).Skip(n - 1).FirstOrDefault();
	}

	void Click(string[] words)
	{
		if (words.Length < 2) { output.WriteLine("usage: click <object> [n]"); return; }
		string name = string.Join(" ", words, 1, words.Length - 1);
		int n = 1, space = name.LastIndexOf(' ');
		if (Find(name, 1) != null || space < 0 || !int.TryParse(name.Substring(space + 1), out n)) n = 1;
		else name = name.Substring(0, space);
		GameObject go = Find(name, n);
		Button button = go == null ? null : go.GetComponent<Button>();
		if (button == null) output.WriteLine("no button: " + name + " " + n);
		else if (!button.interactable) output.WriteLine("not interactable: " + name);
		else button.onClick.Invoke();
		Engine.Frame(FrameTime);
	}

	void Type(string[] words)
	{
		GameObject go = words.Length < 2 ? null : Find(words[1], 1);
		InputField field = go == null ? null : go.GetComponent<InputField>();
		if (field == null) { output.WriteLine("no input field: " + (words.Length < 2 ? "" : words[1])); return; }
		field.text = words.Length > 2 ? words[2] : "";
		Engine.Frame(FrameTime);
	}

	void Key(string[] words)
	{
		KeyCode key;
		if (words.Length < 2 || !Enum.TryParse(words[1], out key)) { output.WriteLine("unknown key: " + (words.Length < 2 ? "" : words[1])); return; }
		Input.Press(key);
		Engine.Frame(FrameTime);
		Input.Release(key);
		Engine.Frame(FrameTime);
	}

	void Wait(string[] words)
	{
		float seconds = float.Parse(words[1], System.Globalization.CultureInfo.InvariantCulture);
		for (int i = 0; i < Math.Round(seconds / FrameTime) && !Application.quitted; i++) Engine.Frame(FrameTime);
	}

	static string Path(Transform t) { return t.parent == null ? t.name : Path(t.parent) + "/" + t.name; }

	public void Show()
	{
		output.WriteLine("scene " + Application.loadedLevelName);
		var active = Engine.Objects.Where(go => go.activeInHierarchy).ToArray();
		foreach (GameObject go in active)
		{
			Text text = go.GetComponent<Text>();
			if (text != null && text.text != "") output.WriteLine("  text " + go.name + ": " + text.text);
			Image image = go.GetComponent<Image>();
			if (image != null && image.sprite != null && (go.transform.parent == null || go.transform.parent.GetComponent<InventoryButton>() == null))
				output.WriteLine("  image " + go.name + ": " + image.sprite.name);
		}
		output.WriteLine("  buttons " + string.Join(", ", active.Where(go => go.GetComponent<Button>() != null && go.GetComponent<InventoryButton>() == null)
			.Select(go => go.name + (go.GetComponent<Button>().interactable ? "" : " (locked)"))));
		foreach (GameObject go in active.Where(go => go.transform.Cast<Transform>().Any(t => t.GetComponent<InventoryButton>() != null)))
			output.WriteLine("  items " + go.name + ": " + string.Join(", ", go.transform.Cast<Transform>()
				.Select(t => t.GetComponent<InventoryButton>()).Where(b => b != null && b.gameObject.activeInHierarchy)
				.Select(b => "#" + (Array.IndexOf(active.Where(g => g.name == b.name).ToArray(), b.gameObject) + 1) + " "
					+ (b.Y_Item_image.sprite == null ? "?" : b.Y_Item_image.sprite.name))));
		foreach (GameObject go in active)
		{
			Renderer renderer = go.GetComponent<Renderer>();
			SpriteRenderer sprite = renderer as SpriteRenderer;
			if (renderer != null && renderer.material != null) output.WriteLine("  paint " + Path(go.transform) + ": " + renderer.material.name + " " + renderer.material.color);
			if (sprite != null && sprite.sprite != null) output.WriteLine("  sprite " + Path(go.transform) + ": " + sprite.sprite.name + " " + sprite.color);
			MonoBehaviour[] kite = new MonoBehaviour[] { go.GetComponent<ControlCamera>(), go.GetComponent<New3DAI>(), go.GetComponent<PipaAI>(),
				go.GetComponent<LastPipaAI>(), go.GetComponent<newPipaAI>(), go.GetComponent<Enemy>(), go.GetComponent<PipaScript>() }.Where(b => b != null).ToArray();
			if (kite.Length > 0)
			{
				Rigidbody rb = go.GetComponent<Rigidbody>();
				output.WriteLine("  kite " + go.name + " at " + go.transform.position + " " + string.Join(" ", kite.Select(b => b.GetType().Name + (b.enabled ? " on" : " off")))
					+ (rb != null && rb.useGravity && !rb.isKinematic ? " falling" : "") + (go.tag != "Untagged" ? " tag " + go.tag : ""));
			}
		}
		output.WriteLine("  prefs " + string.Join(" ", PlayerPrefs.All.Select(kv => kv.Key + "=" + Convert.ToString(kv.Value, System.Globalization.CultureInfo.InvariantCulture))));
	}
}
