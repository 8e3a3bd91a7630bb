// The start: does the engine's part for the game's scripts, as a scene would. It reads commands
// from standard input, one a line, and what a player would see comes out through the engine's log:
//   add <Script> [under <Script>]   place a script on a new object, its public fields filled
//   <Script>.<Method>               press a button
//   touch <Script> <tag>            enter the script's trigger with a collider tagged <tag>
//   wait <seconds>                  run that many seconds of frames
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

var host = new Host();
for (string line; (line = Console.ReadLine()) != null;)
	host.Execute(line);

public class Host
{
	readonly Dictionary<string, MonoBehaviour> placed = new();
	int count;

	public void Execute(string line)
	{
		var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		try
		{
			if (words.Length == 0 || words[0].StartsWith('#')) return;
			if (words[0] == "add" && (words.Length == 2 || words.Length == 4 && words[2] == "under"))
				Add(Script(words[1]), words.Length == 4 ? Placed(words[3]) : null);
			else if (words[0] == "touch" && words.Length == 3)
				Touch(Placed(words[1]), words[2]);
			else if (words[0] == "wait" && words.Length == 2)
				Engine.Run(float.Parse(words[1], CultureInfo.InvariantCulture));
			else if (words.Length == 1 && words[0].LastIndexOf('.') is var dot and > 0)
				Press(Placed(words[0][..dot]), words[0][(dot + 1)..]);
			else
				Console.WriteLine($"error: can't read \"{line}\"");
		}
		catch (Exception e) when (e is ArgumentException or FormatException)
		{
			Console.WriteLine($"error: {e.Message}");
		}
	}

	public T Add<T>(MonoBehaviour under = null) where T : MonoBehaviour => (T)Add(typeof(T), under);

	/// <summary>Places the script on a new object, fills its public fields as a scene would, then switches it on.</summary>
	public MonoBehaviour Add(Type type, MonoBehaviour under = null)
	{
		var owner = Make(type.Name);
		owner.transform.parent = under?.transform;
		var script = (MonoBehaviour)owner.AddComponent(type);
		foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (field.FieldType == typeof(GameObject)) field.SetValue(script, Make(field.Name));
			else if (field.FieldType == typeof(GameObject[])) field.SetValue(script, new[] { Make(field.Name + 1), Make(field.Name + 2), Make(field.Name + 3) });
			else if (field.FieldType == typeof(Text)) field.SetValue(script, Make(field.Name).AddComponent<Text>());
			else if (field.FieldType == typeof(Transform)) field.SetValue(script, Make(field.Name).transform);
		}
		placed[type.Name] = script;
		owner.SetActive(true);
		return script;
	}

	/// <summary>Presses a button: calls the script's public method of that name.</summary>
	public void Press(MonoBehaviour script, string method)
	{
		var button = script.GetType().GetMethod(method, Type.EmptyTypes) ?? throw new ArgumentException($"{script.GetType().Name} has no button {method}");
		try { button.Invoke(script, null); }
		catch (TargetInvocationException e) { Console.WriteLine($"exception in {script.GetType().Name}.{method}: {e.InnerException.GetType().Name}: {e.InnerException.Message}"); }
	}

	public void Touch(MonoBehaviour script, string tag)
	{
		var other = new GameObject(tag) { tag = tag };
		script.gameObject.SendMessage("OnTriggerEnter", other.AddComponent<Collider>());
	}

	/// <summary>An inactive object, apart from the others, carrying what the scripts fetch from their objects.</summary>
	GameObject Make(string name)
	{
		var made = new GameObject(name, false);
		made.transform.position = new Vector3(++count * 3, 0, count * 4 % 7);
		made.AddComponent<Image>();
		made.AddComponent<Animator>();
		made.AddComponent<Rigidbody>();
		made.AddComponent<RCCCarControllerV2>();
		return made;
	}

	static Type Script(string name) =>
		typeof(PresentsToMainMenu).Assembly.GetTypes().FirstOrDefault(t => (t.Name == name || t.FullName == name) && t.IsSubclassOf(typeof(MonoBehaviour)))
		?? throw new ArgumentException($"no script {name}");

	MonoBehaviour Placed(string name) =>
		placed.GetValueOrDefault(name[(name.LastIndexOf('.') + 1)..]) ?? throw new ArgumentException($"{name} is not placed");
}
