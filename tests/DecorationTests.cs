/*
 * Plays a decorating scene of twenty house parts and three furniture pieces, each with a hidden
 * "_copy" outline that carries the grass script. Only grass1 is offered at first, and Chain then
 * drops the pieces in array order. ScrollToTheRoom, which presses the scroll handler and waits for
 * btn to hide, must run before any furniture test acts.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class DecorationTests : SceneTest
{
	static readonly string[] Parts = { "grass1", "grass2", "grass3", "grass4", "grass5", "grass6", "grass7", "window1", "window2", "window3", "terace1", "terace2", "fence1", "fence2", "fence3", "fence4", "fence5", "door", "globe1", "globe2" };
	static readonly string[] Furniture = { "chair1", "chair2", "table" };

	readonly grass decoration;
	readonly GameObject bg1;

	public DecorationTests()
	{
		bg1 = Make("bg1");
		MakeAll(typeof(AudioSource), "button", "pick", "water_sound");
		MakeAll(typeof(ParticleSystem), "Gud", "complete", "complete1");
		MakeAll(typeof(SpriteRenderer), "handA1", "handB");
		// The animator starts disabled so the room test can see the swing's animator switched on.
		Make("swing", 0, 0, typeof(Animator)).GetComponent<Animator>().enabled = false;
		Make("character", -12, -1.19f);
		foreach (string part in Parts.Concat(Furniture))
			Make(part, 6, -4, typeof(SpriteRenderer));
		Make("btn").SetActive(false);
		Make("btn1").SetActive(false);
		// Twenty-three outlines fill rows of ten from x = -6.5 in steps of 1.4, and integer
		// division picks the row: the 11th (k = 10) sits at (-6.5, 2) and the last (k = 22) at
		// (-3.7, 3).
		Outlines(Parts.Concat(Furniture).Select(part => part + "_copy"), typeof(grass), 1);
		decoration = The("grass1_copy").GetComponent<grass>();
		// Does by hand what an earlier chain would do at its end, so the first part is draggable
		// and its outline is live.
		Offer("grass1", "grass1_copy");
		Host.Frame();
	}

	void ScrollToTheRoom()
	{
		decoration.modownWrk();
		// Waits, for up to RunUntil's default of 30 seconds, for the scroll to finish, which hides
		// btn.
		RunUntil(() => !The("btn").activeSelf);
	}

	[Fact]
	public void TheHousePartsInOrderThenTheCharacterWalksIn()
	{
		The("btn").SetActive(true);
		Chain(Parts);
		Host.Run(1.5f);

		Assert.True(The("btn").activeSelf);
		Assert.False(The("handA1").activeSelf);
		Assert.True(The("complete").GetComponent<ParticleSystem>().isPlaying);
		Near(-7.56f, The("character").transform.localPosition.x);
	}

	[Fact]
	public void HoldingTheScrollButtonReachesTheRoomAndOffersChair1()
	{
		The("btn").SetActive(true);
		ScrollToTheRoom();

		Assert.InRange(bg1.transform.localPosition.x, -10f, -9f);
		Assert.True(The("swing").GetComponent<Animator>().enabled);
		Assert.True(The("water_sound").GetComponent<AudioSource>().isPlaying);
		Assert.True(Offered("chair1", "chair1_copy"));
	}

	[Fact]
	public void TheFurnitureInOrderShowsTheLastButton()
	{
		The("btn").SetActive(true);
		ScrollToTheRoom();
		Chain(Furniture);
		Host.Run(1);

		Assert.True(The("btn1").activeSelf);
		Assert.False(The("handB").activeSelf);
		Assert.True(The("complete1").GetComponent<ParticleSystem>().isPlaying);
	}

	[Fact]
	public void NextSceneAsksForLevelZeroAndTheUnityAd()
	{
		NextLoads(decoration.nextscene, 0, "Unity ad");
	}

	[Fact]
	public void APartDroppedOnAnotherPartsOutlineDoesNothing()
	{
		The("btn").SetActive(true);
		ScrollToTheRoom();
		// A single step moves grass1 straight onto chair1_copy, which is live but is not grass1's
		// outline.
		DragTo(The("grass1"), The("chair1_copy").transform.position.x, The("chair1_copy").transform.position.y, 1);
		Host.Run(1);

		Assert.True(The("grass1").activeSelf);
		Assert.True(The("chair1_copy").GetComponent<BoxCollider>().enabled);
		Assert.False(The("chair1_copy").GetComponent<SpriteRenderer>().enabled);
		Assert.Null(The("chair2").GetComponent<Drag>());
	}

	[Fact]
	public void LettingGoOfTheScrollButtonEarlyOffersNoChair()
	{
		The("btn").SetActive(true);
		decoration.modownWrk();
		// Releasing after 0.1 s must leave bg1 partway, between -9 and -1, and frozen there for
		// the next 5 s.
		Host.Run(0.1f);
		decoration.moUPWrk();
		float x = bg1.transform.localPosition.x;
		Host.Run(5);

		Assert.InRange(x, -9f, -1f);
		Assert.Equal(x, bg1.transform.localPosition.x);
		Assert.True(The("btn").activeSelf);
		Assert.Null(The("chair1").GetComponent<Drag>());
	}
}
