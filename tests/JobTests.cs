/*
 * Checks the game end to end: each test builds a scene with the host's builders, runs it on Host
 * through Igra.Komanda, and asserts on objects, components, PlayerPrefs, Time and AdMob's
 * counters. All of that state is static, so the constructor, which xUnit runs for every test,
 * registers the builders again and calls Host.Begin(null). That empties the prefs, restores time
 * scale 1, clears quit and resets the ad state, and with no file nothing is written to disk.
 * Helpers find objects through Igra.Nadji and count only active ones, so an inactive prefab never
 * counts as a live copy.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// One test a job of ../shared/jobs.md, then the rules they rest on; each loads its scene from the host's builders
// and drives it with the host's commands.
public class JobTests {

	public JobTests() {
		Igra.Registruj();
		Host.Begin(null);
	}

	/// <summary>
	/// Runs one frame at once so Awake and Start have set the scene up before a test reads it
	/// without a command.
	/// </summary>
	static void Load(string scene) {
		Host.Load(scene);
		Host.Frame();
	}

	static void K(params string[] komande) {
		foreach (string k in komande)
			Igra.Komanda(k);
	}

	static GameObject N(string name) => Igra.Nadji(name);

	static T C<T>(string name) where T : Component => N(name).GetComponent<T>();

	/// <summary>
	/// Copies made by Instantiate keep the prefab's name, so this counts live projectiles by that
	/// name.
	/// </summary>
	static int Broj(string name) => Host.Objects.Count(o => o.name == name && o.activeInHierarchy);

	static bool Ima(string name) => Broj(name) > 0;

	static string Tekst(string name) => C<TextMesh>(name).text;

	static int Zvuci(string objekat, string zvuk) => C<AudioSource>(objekat).played.Count(c => c.name == zvuk);

	[Fact]
	public void MainMenu() {
		Load("MainMenu");
		// The camera sits at (0, 0), so screen point (3, 3) is world (3, 3), outside the boxes of
		// Play at (0, 0) and Quit at (0, -2).
		K("tap 3 3", "wait 2.4");
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Assert.False(Host.quit);
		Assert.False(C<Animator>("bird").enabled);
		K("wait 0.1", "event bird FlipIt");
		Assert.True(C<Animator>("bird").enabled);
		Assert.Equal(-1, N("bird").transform.localScale.x);
		K("tap Quit");
		Assert.True(Host.quit);
		// Quit only sets Host.quit, which stops Main's loop, so the test can still tap Play
		// afterwards.
		K("tap Play");
		Assert.Equal("ChooseLevel", Application.loadedLevelName);
	}

	[Fact]
	public void LevelPickerShowsScoresAndLoadsWinter() {
		PlayerPrefs.SetInt("HighScoreWinter", 700);
		PlayerPrefs.SetInt("HighScoreJungle", 20);
		Load("ChooseLevel");
		Assert.Equal("High Score: 700", Tekst("WinterHighScore"));
		Assert.Equal("High Score: 700", Tekst("WinterHighScoreShadow"));
		Assert.Equal("High Score: 20", Tekst("JungleHighScoreShadow"));
		foreach (string svet in new[] { "Space", "Beach", "Sahara" }) {
			Assert.Equal("High Score: 0", Tekst(svet + "HighScore"));
			Assert.Equal("High Score: 0", Tekst(svet + "HighScoreShadow"));
		}
		K("tap winter");
		Assert.Equal("Winter", Application.loadedLevelName);
	}

	[Fact]
	public void BrowsingWorlds() {
		Load("ChooseLevel");
		LevelsSkript levels = C<LevelsSkript>("Levels");
		Animator anim = C<Animator>("Levels");
		Assert.False(anim.enabled);
		Assert.False(N("Left").activeSelf);
		K("tap Right");
		Assert.Equal(1, levels.curentLevel);
		Assert.True(anim.enabled);
		Assert.Equal("1", anim.state);
		// UgasiLevoDesno hides both arrows and UpaliLevoDesno shows them again; at an end,
		// UgasiDesnu or UgasiLevu brings back only the other arrow.
		K("event Levels UgasiLevoDesno");
		Assert.False(N("Left").activeSelf || N("Right").activeSelf);
		K("event Levels UpaliLevoDesno", "tap Right", "tap Right");
		Assert.True(N("Left").activeSelf);
		Assert.Equal("3", anim.state);
		K("tap Right", "tap Right");
		Assert.Equal(4, levels.curentLevel);
		Assert.Equal("4", anim.state);
		Assert.False(N("Right").activeSelf);
		K("event Levels UgasiLevoDesno", "event Levels UgasiDesnu");
		Assert.True(N("Left").activeSelf);
		K("tap Left");
		Assert.Equal(3, levels.curentLevel);
		Assert.Equal("Levo4", anim.state);
		K("tap Left", "tap Left", "tap Left", "tap Left");
		Assert.Equal(0, levels.curentLevel);
		Assert.Equal("Levo1", anim.state);
		Assert.False(N("Left").activeSelf);
		K("event Levels UgasiLevu");
		Assert.True(N("Right").activeSelf);
		Assert.False(N("Left").activeSelf);
	}

	[Fact]
	public void KeyboardControl() {
		Load("Winter");
		Transform boy = N("Boy").transform;
		Animator anim = C<Animator>("Boy");
		Rigidbody2D rb = C<Rigidbody2D>("Boy");
		K("press RightArrow");
		Assert.Equal("HeroRight", anim.state);
		K("release RightArrow", "wait 0.1");
		// One press and release of an arrow moves the boy one unit; a jump sets the vertical speed
		// to 50 and DownArrow sets it back to 0.
		Assert.Equal(1, boy.position.x);
		Assert.Equal("HeroIdle", anim.state);
		K("press LeftArrow");
		Assert.Equal("HeroLeft", anim.state);
		K("release LeftArrow");
		Assert.Equal(0, boy.position.x);
		K("press UpArrow");
		Assert.Equal("HeroJump", anim.state);
		K("release UpArrow");
		Assert.Equal(50, rb.velocity.y);
		K("press DownArrow");
		Assert.Equal(0, rb.velocity.y);
	}

	[Fact]
	public void TouchControl() {
		Load("Winter");
		Transform boy = N("Boy").transform;
		Animator anim = C<Animator>("Boy");
		K("hold Right");
		Assert.Equal("HeroRight", anim.state);
		K("lift", "wait 0.1");
		Assert.Equal(1, boy.position.x);
		Assert.Equal("HeroIdle", anim.state);
		K("hold Left");
		Assert.Equal("HeroLeft", anim.state);
		// A touch jump needs CanJump, so the boy touches ground first.
		K("lift", "touch Boy ground", "hold Jump");
		Assert.Equal(0, boy.position.x);
		Assert.Equal("HeroJump", anim.state);
		K("lift");
		Assert.Equal(50, C<Rigidbody2D>("Boy").velocity.y);
		// While hit, notHit is false: the touch still moves the boy but skips its animation, so
		// the state stays HeroIdle.
		K("event Boy Pogodjen", "hold Right");
		Assert.False(C<VCSuiteTest>("test").notHit);
		Assert.Equal("HeroIdle", anim.state);
		K("lift", "event Boy NePogodjen");
		Assert.Equal(1, boy.position.x);
		Assert.True(C<VCSuiteTest>("test").notHit);
	}

	[Fact]
	public void PickupsAndScore() {
		Load("Sahara");
		K("touch Boy coin");
		// The score runs 10, then 110, then 310 as coin, plavi and crveni are picked up.
		Assert.Equal("x 10", Tekst("ScoreText"));
		Assert.Equal(1, Zvuci("Boy", "CoinSound"));
		Assert.False(Ima("coin"));
		K("touch Boy plavi");
		Assert.Equal("x 110", Tekst("ScoreTextShadow"));
		K("touch Boy crveni");
		Assert.Equal("x 310", Tekst("ScoreText"));
		Assert.False(Ima("plavi") || Ima("crveni"));
		K("event kamila IspaliVatru", "touch Boy vatrica");
		Assert.False(Ima("vatrica"));
		// collider2D returns the solid box; after a touch reaches the trigger box, the solid one
		// is expected to be a trigger too.
		Assert.False(N("preskakanje").collider2D.isTrigger);
		K("touch Boy preskakanje");
		Assert.True(N("preskakanje").collider2D.isTrigger);
	}

	[Fact]
	public void HeartsAndDeath() {
		Load("Winter");
		// Three thorn hits remove all three hearts and the third kills; the coin's 10 becomes the
		// saved best.
		K("touch Boy coin", "touch Boy thorn", "touch Boy thorn", "touch Boy thorn");
		Assert.False(Ima("srce1") || Ima("srce2") || Ima("srce3"));
		Assert.Equal(3, Zvuci("Boy", "GetHit"));
		Assert.Equal(1, Zvuci("Boy", "Death"));
		Assert.Equal("HeroDeath", C<Animator>("Boy").state);
		Assert.False(C<VCSuiteTest>("test").isAlive);
		Assert.Equal("Score: 10", Tekst("CurrentScoreShadow"));
		Assert.Equal("High Score: 10", Tekst("HighScore"));
		Assert.Equal(10, PlayerPrefs.GetInt("HighScoreWinter"));
		K("press RightArrow", "release RightArrow");
		Assert.Equal(0, N("Boy").transform.position.x);
		Assert.False(C<Animator>("DeathBox").enabled);
		Assert.NotNull(AdMob.banner);
		// The end screen, the banner's removal and the interstitial follow one second after death;
		// until then the death box's Animator stays off.
		K("wait 1");
		Assert.Null(AdMob.banner);
		Assert.Equal(1, AdMob.interstitialsShown);
		Assert.Equal("DeathBoxAnimation", C<Animator>("DeathBox").state);
		Assert.True(C<Animator>("DeathBox").enabled);
		Assert.False(Ima("Controls") || Ima("Jump") || Ima("PauseButton"));

		Load("Winter");
		K("touch Boy trap");
		Assert.True(Ima("srce1"));
		Assert.Equal("HeroDeath", C<Animator>("Boy").state);
		K("wait 1");
		Assert.Equal("DeathBoxAnimation", C<Animator>("DeathBox").state);
		Assert.False(Ima("Controls"));
	}

	[Fact]
	public void Falling() {
		Load("Space");
		// Falling into KarakterSmrti shows the end screen, drops the banner and shows the
		// interstitial at once, with no one-second delay.
		K("touch Boy coin", "touch Boy KarakterSmrti");
		Assert.Equal("Score: 10", Tekst("CurrentScore"));
		Assert.Equal("High Score: 10", Tekst("HighScoreShadow"));
		Assert.Equal(10, PlayerPrefs.GetInt("HighScoreSpace"));
		Assert.Equal(1, Zvuci("KarakterSmrti", "Death"));
		Assert.Null(AdMob.banner);
		Assert.Equal(1, AdMob.interstitialsShown);
		Assert.True(C<Animator>("DeathBox").enabled);
		Assert.Equal("DeathBoxAnimation", C<Animator>("DeathBox").state);
		Assert.False(Ima("Controls") || Ima("PauseButton"));
		K("touch plavi TrakaSmrti", "touch Boy TrakaSmrti");
		Assert.False(Ima("plavi"));
		Assert.True(Ima("Boy"));
	}

	[Fact]
	public void EndlessPlatforms() {
		// Each row gives the scene, the y of the lowest of four starting rows spaced 6 apart, the
		// gap from the spawner to the new row, and the range of prefab indexes used. For Winter
		// the rows are at 0, 6, 12 and 18, and with the spawner at 40 the new row is at 64.
		foreach (var (scena, prvi, korak, najmanji, broj) in new[] {
			("Winter", 0f, 24f, 0, 53), ("Space", 0f, 24f, 0, 47), ("Beach", 0.5f, 24.5f, 1, 30), ("Jungle", 0.5f, 24.5f, 0, 53) }) {
			Load(scena);
			GameObject[] redovi = Host.Objects.Where(o => o.tag == "platform" && o.activeInHierarchy).ToArray();
			Assert.Equal(new[] { prvi, prvi + 6, prvi + 12, prvi + 18 }, redovi.Select(o => o.transform.position.y).OrderBy(y => y));
			K("move spawner 0 40", "touch spawner respawn");
			GameObject novi = Host.Objects.Last(o => o.tag == "platform");
			Assert.Equal(40 + korak, novi.transform.position.y);
			// "platforma12".Substring(9) gives 12; Beach never uses index 0, and Sahara is not
			// checked.
			Assert.All(redovi.Append(novi), o => Assert.InRange(int.Parse(o.name.Substring(9)), najmanji, broj - 1));
		}
	}

	[Fact]
	public void CameraAndBanner() {
		Load("Winter");
		Assert.Equal(AdMobLocation.BottomCenter, AdMob.banner);
		Transform kamera = N("Main Camera").transform;
		K("move Boy 0 5");
		Assert.Equal(5, kamera.position.y);
		// The camera follows the boy upward only, so moving him down leaves it at 5.
		K("move Boy 0 -2");
		Assert.Equal(5, kamera.position.y);
	}

	[Fact]
	public void Creatures() {
		// Each creature shoots a copy of its projectile from its hand at speed 300, or -300 when a
		// negative localScale.x flips it, and its stop event turns its Animator off.
		foreach (var (scena, bice, ruka, metak, ispali, stani) in new[] {
			("Winter", "snesko", "rucica", "grudva", "IspaliGrudvu", "StopSnesko"),
			("Jungle", "majmun", "rucica", "banana", "IspaliBananu", "StopShooting"),
			("Space", "monster", "usne", "pljuvacka", "IspaliPljuvacku", "StopSpiter") }) {
			Load(scena);
			K($"event {bice} {ispali}");
			GameObject prvi = N(metak);
			Assert.Same(N(ruka).transform, prvi.transform.parent);
			Assert.Equal(N(ruka).transform.position, prvi.transform.position);
			Assert.Equal(300, prvi.rigidbody2D.velocity.x);
			N(bice).transform.localScale = new Vector3(-1, 1, 1);
			K($"event {bice} {ispali}");
			Assert.Equal(-300, Host.Objects.Last(o => o.name == metak).rigidbody2D.velocity.x);
			K($"event {bice} {stani}", "wait 1.9");
			Assert.False(C<Animator>(bice).enabled);
			// The Animator returns when Host's clock reaches 2 seconds after the event: the
			// event's frame plus the 95 frames of wait 1.9 reach 1.92, and the fifth frame of wait
			// 0.1 starts at 2.00.
			K("wait 0.1");
			Assert.True(C<Animator>(bice).enabled);
		}
		// A spit that hits the boy is removed half a second later, not at once.
		K("touch pljuvacka Boy", "wait 0.4");
		Assert.Equal(2, Broj("pljuvacka"));
		K("wait 0.1");
		Assert.Equal(1, Broj("pljuvacka"));

		Load("Winter");
		K("event snesko IspaliGrudvu", "event snesko IspaliGrudvu", "touch grudva Boy");
		// A snowball that hits the boy goes at once, and one that reaches GrudvaKiller goes within
		// half a second.
		Assert.Equal(1, Broj("grudva"));
		K("touch grudva GrudvaKiller", "wait 0.5");
		Assert.False(Ima("grudva"));

		Load("Jungle");
		K("event majmun IspaliBananu", "event majmun IspaliBananu", "touch banana BananaDestroyer");
		// Bananas are the reverse: BananaDestroyer removes one at once, while one that hits the
		// boy lasts a second.
		Assert.Equal(1, Broj("banana"));
		K("touch banana Boy", "wait 0.9");
		Assert.True(Ima("banana"));
		K("wait 0.1");
		Assert.False(Ima("banana"));

		Load("Sahara");
		K("event kamila IspaliVatru", "event kamila StopKamila");
		// The fire stays under the camel's mouth, and its PripremiKamilu event turns the camel's
		// Animator back on after StopKamila.
		Assert.Same(N("usta").transform, N("vatrica").transform.parent);
		Assert.False(C<Animator>("kamila").enabled);
		K("event vatrica PripremiKamilu");
		Assert.True(C<Animator>("kamila").enabled);
		K("event vatrica DestroyYourself");
		Assert.False(Ima("vatrica"));
		K("event mummy FlipIt");
		Assert.Equal(-1, N("mummy").transform.localScale.x);

		Load("Beach");
		K("event spider GoUpside", "wait 1.4");
		// The spider's triggers are delayed, GoUpside by about 1.5 s after its event and GoDown by
		// about 1 s after its own.
		Assert.Null(C<Animator>("spider").trigger);
		K("wait 0.1", "event spider GoDown", "wait 0.9");
		Assert.Equal("GoUpside", C<Animator>("spider").trigger);
		K("wait 0.1");
		Assert.Equal("GoDown", C<Animator>("spider").trigger);
	}

	[Fact]
	public void Pause() {
		Load("Winter");
		Animator meni = C<Animator>("PauseMenu");
		Assert.False(meni.enabled);
		K("tap PauseButton");
		Assert.True(meni.enabled);
		Assert.Equal("Pause", meni.state);
		// At time scale 0 Host skips FixedUpdate and its clock stands still, yet the menu is still
		// expected to follow the boy to y 4.
		K("event PauseMenu Zamrzni");
		Assert.Equal(0, Time.timeScale);
		K("move Boy 0 4", "wait 0.02");
		Assert.Equal(4, N("PauseMenu").transform.position.y);
		K("tap Play");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("Play", meni.state);
	}

	[Fact]
	public void Music() {
		Load("Winter");
		K("tap MusicOff");
		Assert.False(C<AudioSource>("Boy").enabled);
		Assert.False(C<AudioSource>("Main Camera").enabled);
		Assert.False(N("MusicOff").activeSelf);
		Assert.True(N("MusicOn").activeSelf);
		K("tap MusicOn");
		Assert.True(C<AudioSource>("Boy").enabled);
		Assert.True(C<AudioSource>("Main Camera").enabled);
		Assert.True(N("MusicOff").activeSelf);
		Assert.False(N("MusicOn").activeSelf);
	}

	[Fact]
	public void RetryResetAndMenu() {
		Load("Beach");
		GameObject boy = N("Boy");
		// The same boy is still there after the tap and 0.1 s, and a new one after another 0.1 s;
		// Reset reloads within its own tap.
		K("tap Retry", "wait 0.1");
		Assert.Equal("RetryTouch", C<Animator>("Retry").state);
		Assert.Same(boy, N("Boy"));
		K("wait 0.1");
		Assert.NotSame(boy, N("Boy"));
		Assert.Equal("Beach", Application.loadedLevelName);
		boy = N("Boy");
		K("tap Reset");
		Assert.NotSame(boy, N("Boy"));
		K("tap Menu");
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void DrawOrder() {
		Load("Winter");
		Assert.Equal("Background", C<Renderer>("ScoreText").sortingLayerName);
		Assert.Equal(1, C<Renderer>("ScoreTextShadow").sortingOrder);
		Assert.Equal("Foreground", C<Renderer>("sneg").sortingLayerName);
		Assert.Equal(3, C<Renderer>("sneg").sortingOrder);
	}

	[Fact]
	public void BestIsSavedOnlyWhenBeatenUnderTheWorldsKey() {
		// The score is stored under "HighScore" plus the world's name only when it beats the saved
		// best: 30 leaves 50, while 80 or 90 replaces it.
		foreach (var (svet, vise) in new[] { ("Winter", 80), ("Jungle", 90) }) {
			PlayerPrefs.SetInt("HighScore" + svet, 50);
			Load(svet);
			ControllerScript c = C<ControllerScript>("Boy");
			c.counter = 30;
			c.Save();
			Assert.Equal("Score: 30", Tekst("CurrentScore"));
			Assert.Equal("High Score: 50", Tekst("HighScoreShadow"));
			Assert.Equal(50, PlayerPrefs.GetInt("HighScore" + svet));
			c.counter = vise;
			c.Save();
			Assert.Equal("High Score: " + vise, Tekst("HighScore"));
			Assert.Equal(vise, PlayerPrefs.GetInt("HighScore" + svet));
		}
		Assert.Equal(80, PlayerPrefs.GetInt("HighScoreWinter"));
		Assert.False(PlayerPrefs.HasKey("HighScoreSpace") || PlayerPrefs.HasKey("HighScoreBeach") || PlayerPrefs.HasKey("HighScoreSahara"));
	}

	[Fact]
	public void PickerBars() {
		// A world opens when the previous world's best reaches 1500 for Space, 3000 for Beach,
		// 4500 for Sahara and 6000 for Jungle. Just under, as with 1499, its chain stays up, it
		// has no collider and its scores stay hidden, so tapping it stays on the picker.
		PlayerPrefs.SetInt("HighScoreWinter", 1499);
		PlayerPrefs.SetInt("HighScoreSpace", 3000);
		PlayerPrefs.SetInt("HighScoreBeach", 4499);
		PlayerPrefs.SetInt("HighScoreSahara", 6000);
		Load("ChooseLevel");
		foreach (var (svet, otvoren) in new[] { ("Space", false), ("Beach", true), ("Sahara", false), ("Jungle", true) }) {
			Assert.Equal(otvoren, N(svet.ToLower()).collider2D != null);
			Assert.Equal(!otvoren, N(svet + "Chain").activeSelf);
			Assert.Equal(otvoren, N(svet + "HighScore").activeSelf && N(svet + "HighScoreShadow").activeSelf);
		}
		K("tap sahara");
		Assert.Equal("ChooseLevel", Application.loadedLevelName);
		K("tap jungle");
		Assert.Equal("Jungle", Application.loadedLevelName);

		PlayerPrefs.SetInt("HighScoreWinter", 1500);
		PlayerPrefs.SetInt("HighScoreSpace", 2999);
		PlayerPrefs.SetInt("HighScoreBeach", 4500);
		PlayerPrefs.SetInt("HighScoreSahara", 5999);
		Load("ChooseLevel");
		foreach (var (svet, otvoren) in new[] { ("Space", true), ("Beach", false), ("Sahara", true), ("Jungle", false) })
			Assert.Equal(!otvoren, N(svet + "Chain").activeSelf);
		K("tap beach");
		Assert.Equal("ChooseLevel", Application.loadedLevelName);
	}

	[Fact]
	public void OnlyTheThirdHitKillsAndItRunsOnce() {
		Load("Winter");
		K("touch Boy thorn");
		Assert.False(Ima("srce1"));
		Assert.True(Ima("srce2"));
		K("touch Boy thorn", "press RightArrow", "release RightArrow");
		Assert.False(Ima("srce2"));
		Assert.True(Ima("srce3"));
		Assert.True(C<VCSuiteTest>("test").isAlive);
		Assert.Equal(1, N("Boy").transform.position.x);
		Assert.Equal(0, Zvuci("Boy", "Death"));
		// After the third hit, later pickups and time change nothing: one Death sound, a score of
		// 10 and a best of 10.
		K("touch Boy coin", "touch Boy thorn", "wait 2", "touch Boy plavi", "wait 1");
		Assert.Equal(1, Zvuci("Boy", "Death"));
		Assert.Equal("Score: 10", Tekst("CurrentScore"));
		Assert.Equal(10, PlayerPrefs.GetInt("HighScoreWinter"));
	}

	[Fact]
	public void JumpNeedsLandingAndTouchNeedsLife() {
		Load("Winter");
		Rigidbody2D rb = C<Rigidbody2D>("Boy");
		K("hold Jump", "lift");
		// A touch jump before landing does nothing; the first keyboard jump gives 50, a second
		// before landing adds nothing, and after touching a platform the next one adds 50 more,
		// reaching 100.
		Assert.Equal(0, rb.velocity.y);
		K("press UpArrow", "release UpArrow", "press UpArrow", "release UpArrow");
		Assert.Equal(50, rb.velocity.y);
		Host.Contact(N("Boy"), Host.Objects.First(o => o.tag == "platform" && o.activeInHierarchy));
		K("press UpArrow", "release UpArrow");
		Assert.Equal(100, rb.velocity.y);
		K("touch Boy trap", "hold Right", "lift", "press LeftArrow", "release LeftArrow");
		Assert.Equal(0, N("Boy").transform.position.x);
	}

	[Fact]
	public void PauseStopsMovementAndTimers() {
		Load("Winter");
		GameObject boy = N("Boy");
		// While paused, keys do not move the boy and Retry's timer waits because the clock does;
		// after Play the pending reload happens.
		K("event PauseMenu Zamrzni", "press RightArrow", "release RightArrow", "tap Retry", "wait 1");
		Assert.Equal(0, boy.transform.position.x);
		Assert.Same(boy, N("Boy"));
		K("tap Play", "wait 0.2");
		Assert.NotSame(boy, N("Boy"));
		// Reset while paused leaves the reloaded scene running at time scale 1.
		K("event PauseMenu Zamrzni", "tap Reset");
		Assert.Equal(1, Time.timeScale);
	}
}
