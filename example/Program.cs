// Plays the engine's part for the game's scripts: builds each scene that they load by name, sets
// the scripts' fields as the inspector would, and turns typed commands into clicks, keys,
// collisions and time. One command a line: click NAME, escape, wait SECONDS, hit. After each, it
// prints the scene's name and each label as name=text.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class oyun
{
	/// <summary>
	/// Reading stops when input ends or once a script has called Application.Quit; each command is
	/// followed by one printed line for the scene it leaves.
	/// </summary>
	static void Main()
	{
		Start();
		string line;
		while (!Application.hasQuit && (line = Console.ReadLine()) != null)
		{
			Do(line);
			Console.WriteLine(Show());
		}
	}

	/// <summary>
	/// Resetting hasQuit lets tests call Start again after a quit. LoadLevel clears the scene, so
	/// Step finds no camera, builds the menu and runs a second frame in which its scripts run
	/// Start.
	/// </summary>
	public static void Start()
	{
		Application.hasQuit = false;
		Application.LoadLevel("Gravito2D");
		Step();
	}

	public static void Do(string command)
	{
		// Splitting into at most two parts keeps everything after the command word as its
		// argument. An unknown command matches no case and runs no frame.
		string[] words = command.Trim().Split(' ', 2);
		switch (words[0])
		{
			case "click":
				// A name that matches nothing gives null, so nothing is sent, but the frame below
				// still runs.
				GameObject button = Named(words[1]);
				// Both halves of a click are sent because some scripts act on the press (the click
				// sound) and others on the release (the scene change).
				button?.SendMessage("OnMouseDown");
				button?.SendMessage("OnMouseUp");
				Step();
				break;
			case "escape":
				// The key counts as released only during this one frame, because Engine.Frame
				// clears it again.
				Step(KeyCode.Escape);
				break;
			case "wait":
				// The number of frames is the seconds at 20 ms a frame: "wait 1" gives 50. Because
				// the loop tests i < frames, a fractional count rounds up, so 50.5 runs 51 frames.
				double frames = double.Parse(words[1], CultureInfo.InvariantCulture) * 1000 / Engine.frameMilliseconds;
				for (int i = 0; i < frames && !Application.hasQuit; i++) Step();
				break;
			case "hit":
				GameObject player = GameObject.FindWithTag("küp");
				// The collision goes to the obstacle, with the player as the other object. Once
				// the player is gone from the scene, "hit" only advances a frame.
				if (player != null) Named("obstacle")?.SendMessage("OnCollisionEnter2D", new Collision2D(player));
				Step();
				break;
		}
	}

	public static string Show()
	{
		// Labels print in scene order, which is the order Build created them, so the last label
		// made (skor in these scenes) ends the line.
		return Application.loadedLevelName + string.Concat(Engine.scene.Select(g => g.GetComponent<TextMesh>())
			.Where(t => t != null).Select(t => " " + t.gameObject.name + "=" + t.text));
	}

	// One frame; a scene that a script has loaded is built and started before the next command.
	static void Step(KeyCode? key = null)
	{
		// Camera.main is null only when a script has loaded a level during this frame, since
		// LoadLevel empties the scene.
		Engine.Frame(key);
		if (Camera.main == null && !Application.hasQuit)
		{
			Build(Application.loadedLevelName);
			Engine.Frame();
		}
	}

	static void Build(string level)
	{
		// Each scene's scripts sit on the camera object. A level name with no case gets only this
		// camera, so Step does not rebuild it.
		GameObject kamera = new GameObject("camera") { tag = "MainCamera" };
		kamera.AddComponent<Camera>();
		kamera.AddComponent<AudioSource>();
		switch (level)
		{
			case "Gravito2D":
				oyunlogic logic = kamera.AddComponent<oyunlogic>();
				menüdilinit dil = kamera.AddComponent<menüdilinit>();
				dil.a = LabelOf(Button<startbutonscript>("start", "START"));
				dil.b = LabelOf(Button<Ayarbutonscript>("settings", "SETTINGS"));
				dil.c = Label("credits", "CREDITS");
				dil.ç = LabelOf(Button<yardimbtnscript>("help", "HELP"));
				shareskorontwitter share = Button<shareskorontwitter>("share", "SHARE");
				dil.d = LabelOf(share);
				dil.e = Label("title", "HI-SCORE");
				logic.kamera = kamera;
				// The chained assignment gives logic, share and menüskorinit one shared label.
				logic.skor = share.skor = Label("skor", "0");
				logic.skor.gameObject.AddComponent<menüskorinit>().skor = logic.skor;
				break;
			case "loading":
				kamera.AddComponent<oyundilinit>().a = Label("title", "SCORE");
				oyunmantık mantık = kamera.AddComponent<oyunmantık>();
				kamera.AddComponent<puanmantigi>();
				GameObject screen = new GameObject("screen");
				screen.AddComponent<yercekimidegistir>().kamera = mantık.kamera = kamera;
				mantık.gravito = screen;
				mantık.skor = Label("skor", "0");
				mantık.müzik = Clip("müzik");
				mantık.müzik2 = Clip("müzik2");
				mantık.müzik3 = Clip("müzik3");
				GameObject obstacle = new GameObject("obstacle");
				obstacle.AddComponent<AudioSource>();
				logüç crash = obstacle.AddComponent<logüç>();
				crash.kamera = kamera;
				crash.gravito = screen;
				// This player object is the one that "hit" finds by its tag küp.
				crash.küp = new GameObject("player") { tag = "küp" };
				crash.düsman = obstacle;
				crash.bum = Clip("bum");
				break;
			case "ayarlar":
				kamera.AddComponent<submenu>();
				sesinit ses = kamera.AddComponent<sesinit>();
				togglemuzik music = Button<togglemuzik>("music", "MUSIC");
				kamera.AddComponent<musicdilinit>().a = LabelOf(music);
				// The chained assignment hands both toggles the same camera.
				music.kamera = Button<togglesfx>("sfx", "SFX").kamera = kamera;
				ses.mstatus = Label("mstatus", "");
				ses.sstatus = Label("sstatus", "");
				Button<resetgamedata>("reset", "RESET");
				break;
			case "ayarlarsure":
				kamera.AddComponent<submenu>();
				suredilinit sure = kamera.AddComponent<suredilinit>();
				sure.a = Label("question", "ARE YOU SURE ?");
				sure.b = LabelOf(Button<resetonay>("reset", "RESET"));
				sure.c = LabelOf(Button<Ayarbutonscript>("back", "BACK"));
				break;
			case "help":
				kamera.AddComponent<submenu>();
				Button<yardimbackbtn>("back", "BACK");
				break;
		}
	}

	static GameObject Named(string name)
	{
		// If two objects share a name, the one created first wins.
		return Engine.scene.FirstOrDefault(g => g.name == name);
	}

	static AudioClip Clip(string name)
	{
		return new AudioClip { name = name };
	}

	static TextMesh Label(string name, string text)
	{
		TextMesh label = new GameObject(name).AddComponent<TextMesh>();
		label.text = text;
		return label;
	}

	static TextMesh LabelOf(Component button)
	{
		// This is the TextMesh that Button made on the same object as the script.
		return button.GetComponent<TextMesh>();
	}

	// A button: its own label, an AudioSource, its script and the click clip.
	static T Button<T>(string name, string text) where T : MonoBehaviour, new()
	{
		GameObject button = Label(name, text).gameObject;
		button.AddComponent<AudioSource>();
		T script = button.AddComponent<T>();
		// The clip is set only on scripts with a public field of that exact name. Other types are
		// skipped, because GetField returns null and ?. stops there.
		typeof(T).GetField("Pickup_Coin")?.SetValue(script, Clip("Pickup_Coin"));
		return script;
	}
}
