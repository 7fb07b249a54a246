// Does the engine's part: builds the scene, sends its messages, runs frames.
using UnityEngine;

var funds = new UpdateFunds { label = new UnityEngine.UI.Text() };
var spawn = new BatterySpawn { batteryObj = new Transform(), battToSpawn = args.Length > 0 ? int.Parse(args[0]) : 20 };
var shop = new ShopMenu();
MonoBehaviour[] scene = { new SIS.DBManager(), funds, spawn, shop, new UIButtonScene { shopMenu = shop }, new AdButton(), new BackButton() };
// Every object gets Awake before any gets OnEnable, and all get OnEnable before Start; DBManager
// is listed first, so its instance is set before the others wake.
foreach (var message in new[] { "Awake", "OnEnable", "Start" })
	foreach (var b in scene) b.SendMessage(message, null);
// The loop starts with an empty line, which matches no key and no type name, so one round of
// frames runs before any input is read; it ends when input closes.
for (var line = ""; line != null; line = Console.ReadLine())
{
	var words = line.Split(' ');
	// A line naming a key, such as Escape, presses it; otherwise the first word picks an object by
	// type name, the second the method and the third its argument.
	if (Enum.TryParse(line, out KeyCode key)) Input.keyDown = key;
	else scene.FirstOrDefault(s => s.GetType().Name == words[0])?.SendMessage(words.ElementAtOrDefault(1), words.ElementAtOrDefault(2));
	for (float t = 0; t <= funds.duration; t += Time.deltaTime)
	{
		foreach (var b in scene) b.SendMessage("Update", null);
		foreach (var b in scene) b.StepCoroutines();
		// The key is cleared after one frame, so GetKeyDown reports it only once.
		Input.keyDown = KeyCode.None;
	}
	Console.WriteLine($"Coins: {funds.label.text}, batteries: {spawn.batSpawned}");
}
