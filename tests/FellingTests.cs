/*
 * Plays a tree-felling scene: ten cuts in a fixed order, with two hold-to-scroll buttons between
 * the groups, then five logs loaded onto the tractor one at a time. Cut waits for the cutter to be
 * offered again before each drag, and some tests jump ahead by calling steps such as cut_tree5b
 * directly. The constructor never makes tractor, so The("tractor") finds only what Wire made for a
 * public field of that name.
 */
using UnityEngine;
using Xunit;

public class FellingTests : SceneTest
{
	readonly cutting felling;
	readonly GameObject bg1, cutter;

	public FellingTests()
	{
		bg1 = Make("bg1");
		Make("bg3");
		MakeAll(typeof(AudioSource), "cut_trees", "click", "pick", "put_logs", "cutter1");
		MakeAll(typeof(ParticleSystem), "p1", "p2", "p3", "p4", "p5", "p6", "p7", "p8", "p9", "p10", "Gud5", "Gud6", "Gud7", "Gud8", "Gud9", "Gud10");
		Make("hand1", 0, 0, typeof(SpriteRenderer));
		Make("hand2");
		Make("character", 0, -1.3f, typeof(Animator));
		cutter = Make("cutter", -6, 0, typeof(SpriteRenderer), typeof(BoxCollider));
		// The cutter and logs start with their colliders off, and Cut and the log tests wait for
		// them to turn on. Parenting them to bg1 makes them scroll with the background.
		cutter.GetComponent<BoxCollider>().enabled = false;
		cutter.transform.parent = bg1.transform;
		foreach (string name in new[] { "upper", "upper2", "upper3", "upper4", "upper5" })
			Make(name).transform.parent = bg1.transform;
		foreach (string name in new[] { "log", "log2", "log3", "log4", "log5" })
		{
			GameObject log = Make(name, 0, -1.5f, typeof(SpriteRenderer), typeof(BoxCollider));
			log.GetComponent<BoxCollider>().size = new Vector3(1, 0.3f, 1);
			log.GetComponent<BoxCollider>().enabled = false;
			log.transform.parent = bg1.transform;
		}
		foreach (string name in new[] { "btn", "btn1", "btn2", "rope", "knot", "rope1", "knot1", "rope2", "knot2", "rope3", "knot3", "rope4", "knot4" })
			Make(name).SetActive(false);
		// Wire points each public GameObject field that is still null at the object of that name,
		// and makes a plain object where none exists.
		felling = Wire(Make("cutting_tree").AddComponent<cutting>());
		Host.Frame();
	}

	/// <summary>Waits until the cutter is offered again, then drags it onto a cut line.</summary>
	void Cut(float x, float y)
	{
		// Runs for up to 30 seconds of frames; the assert inside RunUntil fails the test if the
		// cutter is never offered again.
		RunUntil(() => cutter.GetComponent<Drag>() != null && cutter.GetComponent<BoxCollider>().enabled);
		DragTo(cutter, x, y);
	}

	[Fact]
	public void TenCutsInOrderRopeTheLogsAndLayThemOut()
	{
		Cut(-1.4f, 0.95f);
		Cut(-1.4f, -1.3f);
		Cut(2.3f, 1f);
		Cut(2.5f, -1.3f);
		// After the first four cuts, btn appears and log2 is already parented to the character.
		RunUntil(() => The("btn").activeSelf);
		Assert.Same(The("character").transform, The("log2").transform.parent);
		felling.OnPointerDown();
		RunUntil(() => !The("btn").activeSelf);
		Cut(-1.2f, 1f);
		Cut(-1.2f, -1.3f);
		Cut(2.5f, 1f);
		Cut(2.5f, -1.3f);
		RunUntil(() => The("btn1").activeSelf);
		felling.OnPointerDown1();
		RunUntil(() => !The("btn1").activeSelf);
		Cut(-1.3f, 1f);
		Cut(0f, -1.2f);
		// Sixteen seconds let the final sequence play out before the eleven particle systems, p1
		// to p10 and Gud5, are checked, each assert naming its stage.
		Host.Run(16);

		foreach (string stage in new[] { "p1", "p2", "p3", "p4", "p5", "p6", "p7", "p8", "p9", "p10", "Gud5" })
			Assert.True(The(stage).GetComponent<ParticleSystem>().isPlaying, stage);
		Assert.False(cutter.activeSelf);
		Assert.False(The("rope").activeSelf);
		Assert.Same(The("bg3").transform, The("log5").transform.parent);
		Assert.Equal(-2.91f, The("log").transform.localPosition.x);
		Assert.True(The("log").GetComponent<BoxCollider>().enabled);
		Assert.NotNull(The("log").GetComponent<Drag>());
		Near(2.84f, The("tractor").transform.localPosition.x);
	}

	[Fact]
	public void HoldToScrollButtonsBringOnTheNextTrees()
	{
		The("btn").SetActive(true);
		felling.OnPointerDown();
		Host.Run(4);
		Assert.True(bg1.transform.localPosition.x < -5);
		Assert.True(The("btn").activeSelf);
		Host.Run(10);
		Assert.InRange(bg1.transform.localPosition.x, -10f, -9f);
		Assert.False(The("btn").activeSelf);

		The("btn1").SetActive(true);
		felling.OnPointerDown1();
		Host.Run(20);
		Assert.InRange(bg1.transform.localPosition.x, -18.5f, -18f);
		Assert.False(The("btn1").activeSelf);
		Assert.True(The("click").GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void TheFiveLogsLoadInOrderThenTheTractorLeaves()
	{
		felling.cut_tree5b();
		Host.Run(16);
		foreach (string name in new[] { "log", "log2", "log3", "log4", "log5" })
		{
			// Waits for each log to be armed in turn; the last test shows that log3 is not offered
			// early.
			RunUntil(() => The(name).GetComponent<Drag>() != null && The(name).GetComponent<BoxCollider>().enabled);
			DragTo(The(name), 2.5f, -0.5f);
		}
		Host.Run(4);

		Assert.True(GameManager.Instance.load5);
		Assert.True(The("btn2").activeSelf);
		Assert.False(The("hand2").activeSelf);
		Near(8.32f, The("tractor").transform.localPosition.x);
		Assert.Same(The("tractor").transform, The("log").transform.parent);
		Assert.True(The("Gud10").GetComponent<ParticleSystem>().isPlaying);
	}

	[Fact]
	public void NextSceneAsksForLevelFourAndAnInterstitial()
	{
		NextLoads(felling.gotonextscene, 4, "interstitial");
	}

	[Fact]
	public void ACutLineReachedBeforeItsTurnDoesNothing()
	{
		RunUntil(() => cutter.GetComponent<Drag>() != null && cutter.GetComponent<BoxCollider>().enabled);
		Vector3 home = cutter.transform.position;
		// Jumps to the third cut point first. The scene must ignore it, leaving p3 idle and the
		// cutter draggable at its home x.
		DragTo(cutter, 2.3f, 1f);

		Assert.True(GameManager.Instance.tree2a);
		Assert.False(The("p3").GetComponent<ParticleSystem>().isPlaying);
		Assert.NotNull(cutter.GetComponent<Drag>());
		Assert.Equal(home.x, cutter.transform.position.x);
	}

	[Fact]
	public void ALogDroppedOutsideTheTractorGoesBackAndLogsLoadOnlyInTurn()
	{
		felling.cut_tree5b();
		Host.Run(16);
		GameObject first = The("log");
		Vector3 pile = first.transform.position;
		// Dropping at (0, 2.5), away from the tractor, must return the log to its exact pile
		// position and leave Drag on it.
		DragTo(first, 0, 2.5f);
		Assert.Equal(pile.x, first.transform.position.x);
		Assert.Equal(pile.y, first.transform.position.y);
		Assert.NotNull(first.GetComponent<Drag>());

		// Calling load_log2 out of turn sets load2 but must not offer log3 or play Gud7.
		felling.load_log2();
		Host.Run(1);
		Assert.True(GameManager.Instance.load2);
		Assert.Null(The("log3").GetComponent<Drag>());
		Assert.False(The("Gud7").GetComponent<ParticleSystem>().isPlaying);
	}
}
