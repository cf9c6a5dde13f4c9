/*
 * Plays a workshop scene in stages: the cutter and six bamboos, four logs through a machine,
 * sixteen sheets and a glued path, then four frames drawn with the pencil, sawn and snapped in.
 * Pieces start Locked, and each stage is driven by waiting until its next piece is Armed. Scroll
 * buttons move bg1 between stages. Tests reach later stages by calling steps such as setbamboo6
 * and cutbamboo, or the scroll handlers, directly.
 */
using UnityEngine;
using Xunit;

public class WorkshopTests : SceneTest
{
	readonly cut_logs workshop;
	readonly GameObject bg1;

	public WorkshopTests()
	{
		bg1 = Make("bg1");
		MakeAll(typeof(AudioSource), "cut_bamboos", "button", "pick", "cutter", "machine", "saw1", "grab");
		MakeAll(typeof(ParticleSystem), "CompltPartical", "CompltPartical1", "log1_p", "log2_p", "log3_p", "log4_p", "sheet_p", "frame_p", "frame_p1", "frame_p2", "frame_p3", "frame_p4");
		MakeAll(typeof(SpriteRenderer), "hand1", "hand3", "newlog1", "newlog2", "newlog3", "newlog4");
		Make("character", -8, 0, typeof(Animator));
		Make("cutter1", -6, 0.3f, typeof(Drag));
		for (int k = 1; k <= 6; k++)
			Locked(Make("bamboo" + k, k - 7, -3, typeof(SpriteRenderer), typeof(BoxCollider)));
		foreach (string name in new[] { "cutlog5", "cutlog6", "cutlog7", "cutlog1" })
			Locked(Make(name, 5, -2.5f, typeof(BoxCollider))).transform.parent = bg1.transform;
		for (int k = 1; k <= 16; k++)
			Locked(Make("sheet" + k, 5, -3.5f, typeof(BoxCollider)));
		Make("brush", 5, 2, typeof(Drag)).SetActive(false);
		Make("pencile", -6, -2.5f, typeof(Drag));
		Make("saw", 6.62f, -2.53f, typeof(Animator), typeof(Drag));
		foreach (string name in new[] { "btn1", "nextbtn", "glue", "glueline1", "glueline2", "frame1", "frame2", "frame3", "frame4", "nextscenebtn" })
			Make(name, 3, 2).SetActive(false);
		iTweenPath path = Make("glue_path").AddComponent<iTweenPath>();
		path.pathName = "path";
		// Three nodes: a level leg at y = 1 from x = -3 to 0, then a drop to y = -1, registered
		// under the name "path".
		path.nodes.AddRange(new[] { new Vector3(-3, 1), new Vector3(0, 1), new Vector3(0, -1) });
		for (int k = 1; k <= 4; k++)
		{
			// Guides k = 1 to 4 sit at x = -4, -2, 0 and 2, y = 1. All are hidden, and only
			// dots1's collider is on.
			GameObject dots = Make("dots" + k, 2 * k - 6, 1, typeof(SpriteRenderer), typeof(BoxCollider));
			dots.GetComponent<SpriteRenderer>().enabled = false;
			dots.GetComponent<BoxCollider>().enabled = k == 1;
			Wire(dots.AddComponent<frame_collider>());
		}
		workshop = Make("cutting_logs").AddComponent<cut_logs>();
		// These are set before Wire, which fills only null fields. These names differ from the
		// scene's, and otherwise Wire would give cutter the "cutter" sound object.
		workshop.cutter = The("cutter1");
		workshop.log1 = The("cutlog5");
		workshop.log2 = The("cutlog6");
		workshop.log3 = The("cutlog7");
		workshop.log4 = The("cutlog1");
		Wire(workshop);
		Host.Frame();
	}

	static GameObject Locked(GameObject piece)
	{
		piece.GetComponent<BoxCollider>().enabled = false;
		return piece;
	}

	/// <summary>
	/// Armed needs both Drag and an enabled collider, the pair that each stage's tests wait on.
	/// </summary>
	bool Armed(string name) => The(name).GetComponent<Drag>() != null && The(name).GetComponent<BoxCollider>().enabled;

	void Scroll(System.Action press, float arrived)
	{
		press();
		// Waits, for at most 30 seconds, until bg1 has passed the given x, then runs one more
		// frame before the caller checks the buttons.
		RunUntil(() => bg1.transform.localPosition.x < arrived);
		Host.Frame();
	}

	[Fact]
	public void TheCutBambooIsLoadedOnTheCartWhichLeaves()
	{
		Host.Run(1);
		DragTo(The("cutter1"), -2.8f, -0.2f);
		for (int k = 1; k <= 6; k++)
		{
			RunUntil(() => Armed("bamboo" + k));
			DragTo(The("bamboo" + k), 1, -0.4f);
		}
		RunUntil(() => The("btn1").activeSelf);

		Assert.True(The("bamboo6").GetComponent<SpriteRenderer>().enabled);
		Assert.Same(The("character").transform, The("bamboo6").transform.parent);
		Assert.True(The("CompltPartical").GetComponent<ParticleSystem>().isPlaying);
		Assert.False(The("cutter1").activeSelf);
		Assert.True(Armed("cutlog5"));
		Host.Run(10);
		// Ten seconds after btn1 shows, the character has moved to about x = 28.1 with bamboo6
		// parented to it.
		Near(28.1f, The("character").transform.localPosition.x);
	}

	[Fact]
	public void HoldToScrollButtonsPanAndOfferTheFirstSheet()
	{
		The("btn1").SetActive(true);
		The("nextbtn").SetActive(true);
		Scroll(workshop.OnPointerDown, -9);
		Assert.False(The("btn1").activeSelf);
		Assert.True(The("nextbtn").activeSelf);

		Scroll(workshop.OnPointerDown1, -17);
		Assert.False(The("nextbtn").activeSelf);
		Assert.True(Armed("sheet1"));
	}

	[Fact]
	public void FourLogsGoThroughTheMachineInOrder()
	{
		workshop.setbamboo6();
		Scroll(workshop.OnPointerDown, -9);
		foreach (string name in new[] { "cutlog5", "cutlog6", "cutlog7", "cutlog1" })
		{
			RunUntil(() => Armed(name));
			DragTo(The(name), 2.5f, -1);
		}
		RunUntil(() => The("nextbtn").activeSelf);

		Assert.False(The("cutlog1").activeSelf);
		Assert.True(The("newlog4").GetComponent<SpriteRenderer>().enabled);
		Assert.True(The("newlog4").transform.localPosition.y > The("newlog3").transform.localPosition.y);
		Assert.True(The("CompltPartical1").GetComponent<ParticleSystem>().isPlaying);
		Assert.False(The("hand2").activeSelf);
		// The machine's x must stay put for another second once the stage is done.
		float machine = The("machine").transform.localPosition.x;
		Host.Run(1);
		Assert.Equal(machine, The("machine").transform.localPosition.x);
	}

	[Fact]
	public void SixteenSheetsThenTheBrushGluesAlongThePath()
	{
		Scroll(workshop.OnPointerDown1, -17);
		for (int k = 1; k <= 16; k++)
		{
			// The brush stays hidden until every sheet is placed, and glue shows only after the
			// sixteenth.
			Assert.False(The("brush").activeSelf);
			RunUntil(() => Armed("sheet" + k));
			DragTo(The("sheet" + k), -1, 0);
		}
		Host.Run(1);
		Near(-4.69f, The("sheet1").transform.localPosition.x);
		Near(-1.33f, The("sheet16").transform.localPosition.x);
		Assert.True(The("glue").activeSelf);

		DragTo(The("brush"), -1, 0);
		// Checks run at 0.5, 1.5 and 5.5 s after the brush drop: first glue is hidden, then
		// glueline1 is shown, then the brush and glueline1 are hidden and the pencil has moved to
		// about -3.62.
		Host.Run(0.5f);
		Assert.False(The("glue").activeSelf);
		Assert.True(The("brush").transform.position.y > 0.9f);
		Host.Run(1);
		Assert.True(The("glueline1").activeSelf);
		Host.Run(4);
		Assert.False(The("brush").activeSelf);
		Assert.False(The("glueline1").activeSelf);
		Near(-3.62f, The("pencile").transform.localPosition.x);
	}

	[Fact]
	public void FourFramesAreDrawnSawnAndSnappedIn()
	{
		for (int k = 1; k <= 4; k++)
		{
			GameObject dots = The("dots" + k);
			RunUntil(() => The("pencile").activeSelf && dots.GetComponent<BoxCollider>().enabled);
			// The pencil drag waits 1.5 s after the guide turns on. The saw likewise gets 1 s once
			// it is draggable, and each frame gets up to 10 s to appear.
			Host.Run(1.5f);
			DragTo(The("pencile"), dots.transform.position.x, dots.transform.position.y);
			Assert.True(dots.GetComponent<SpriteRenderer>().enabled);
			RunUntil(() => The("saw").GetComponent<Drag>() != null);
			Host.Run(1);
			DragTo(The("saw"), 0, 0);
			RunUntil(() => The("frame" + k).activeSelf && The("frame" + k).GetComponent<Drag>() != null, 10);
			DragTo(The("frame" + k), 2, 0, 2);
		}
		RunUntil(() => The("nextscenebtn").activeSelf, 10);

		Assert.False(The("saw").activeSelf);
		Assert.False(The("dots4").activeSelf);
		Assert.True(The("frame_p4").GetComponent<ParticleSystem>().isPlaying);
		Near(1.42f, The("frame4").transform.localPosition.x);
	}

	[Fact]
	public void NextSceneAsksForLevelFiveAndAnInterstitial()
	{
		NextLoads(workshop.nextscene, 5, "interstitial");
	}

	[Fact]
	public void ABambooLetGoOutsideItsZoneGoesBack()
	{
		workshop.cutbamboo();
		RunUntil(() => Armed("bamboo1"));
		DragTo(The("bamboo1"), -6, 2);

		Assert.Equal(-6f, The("bamboo1").transform.position.x);
		Assert.NotNull(The("bamboo1").GetComponent<Drag>());
		Assert.Null(The("bamboo2").GetComponent<Drag>());
	}

	[Fact]
	public void AGuideWhoseColliderIsOffIgnoresThePencil()
	{
		// A single step lands the pencil on dots2 at x = -2 while only dots1's collider is on, so
		// nothing may react.
		DragTo(The("pencile"), The("dots2").transform.position.x, 1, 1);
		Host.Run(2);

		Assert.False(The("dots2").GetComponent<SpriteRenderer>().enabled);
		Assert.True(The("pencile").activeSelf);
		Assert.Equal(6.62f, The("saw").transform.localPosition.x);
	}
}
