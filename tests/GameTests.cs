/*
 * These xUnit tests drive the game scripts straight through the stub SendMessage and
 * StepCoroutines, with no frame loop. One test counts spawned batteries over repeated Update calls
 * and checks each spawn position's range. The other two send Console output into the log field,
 * then compare the exact lines the stub plug-ins print and the funds label text.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
	StringWriter log = new();
	UIButtonScene ui = new() { shopMenu = new ShopMenu() };

	[Fact]
	public void BatteriesSpawnOneAFrame()
	{
		var spawn = new BatterySpawn { batteryObj = new Transform(), battToSpawn = 3 };
		spawn.SendMessage("Start", null);
		for (int frame = 1; frame < 5; frame++)
		{
			spawn.SendMessage("Update", null);
			var p = spawn.positionBat;
			// Each Update adds at most one battery, so from frame 3 on the count stays at 3.
			Assert.True(spawn.batSpawned == Math.Min(frame, 3) && p.x >= 100 && p.x <= 900 && p.z >= 100 && p.z <= 900 && p.y >= .75f && p.y <= 1.1f);
		}
	}

	[Fact]
	public void ButtonsAndEscape()
	{
		// The stubs' Debug.Log writes to Console, so plug-in calls land in log in call order.
		Console.SetOut(log);
		new AdButton().SendMessage("OnClick", null);
		new BackButton().SendMessage("OnClick", null);
		ui.LoadGame("Level1");
		ui.LoadGame("");
		ui.LoadMenu("Menu");
		Input.keyDown = KeyCode.Escape;
		ui.SendMessage("Update", null);
		Input.keyDown = KeyCode.None;
		Assert.Equal("Ad Button\nBack Button\nLoading level RCMain\nLoading level MainMenu async\nInterstitial ad shown\nLoading level MainMenu\n", log.ToString());
	}

	[Fact]
	public void LoadAdCoinsCountUp()
	{
		Console.SetOut(log);
		// Awake sets the instance that DBManager.GetInstance returns, while funds live in static
		// state.
		new SIS.DBManager().SendMessage("Awake", null);
		var funds = new UpdateFunds { label = new UnityEngine.UI.Text() };
		funds.SendMessage("OnEnable", null);
		Assert.Equal("0", funds.label.text);
		// Time.deltaTime is static, so this value stays for any test run after this one.
		Time.deltaTime = .33f;
		ui.LoadAd("shop");
		Assert.Equal("Interstitial ad shown\n", log.ToString());
		for (int i = 0; i < 3; i++) funds.StepCoroutines();
		Assert.Equal("49", funds.label.text);
		for (int i = 0; i < 4; i++) funds.StepCoroutines();
		Assert.Equal("100", funds.label.text);
	}
}
