/*
 * Tests the house-building chain: digging four holes and clearing their stone piles, then the
 * bamboo frame, the rope knots, the floor, the side bars, the front and the roof. Each passing
 * test ends with the next piece offered. The constructor lays every loose piece at one point and
 * every outline at fixed points, then runs one frame. The other tests check that a drop out of
 * turn or on the wrong outline changes nothing, and where the hint hand goes. The asserts read and
 * set flags on the static GameManager.Instance.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class BuildingTests : SceneTest
{
	/// <summary>
	/// Names with inclusive numbers: Run("b", 7, 23) gives b7 to b23, seventeen names.
	/// </summary>
	static string[] Run(string prefix, int from, int to) => Enumerable.Range(from, to - from + 1).Select(k => prefix + k).ToArray();

	/// <summary>
	/// Counts: bamboo 6 + 17 = 23 pieces, floor 5 + 4 = 9 (matching the nine f flags that
	/// TheFloorAndItsCutPiecesOfferF1 ends on), side bars 23, front 16 + 9 = 25, roof 12 + 20 = 32.
	/// </summary>
	static readonly string[] Bamboo = new[] { "b1", "b2", "b3", "b4", "b5f_up", "b6f_down" }.Concat(Run("b", 7, 23)).ToArray();
	static readonly string[] Floor = Run("floor", 1, 5).Concat(Run("cut_piece", 1, 4)).ToArray();
	static readonly string[] Sidebars = Run("f", 1, 23);
	static readonly string[] Front = Run("front", 0, 15).Concat(Run("up", 1, 9)).ToArray();
	static readonly string[] Roof = Run("top", 1, 12).Concat(Run("down", 1, 20)).ToArray();

	readonly top_colliders roof;

	public BuildingTests()
	{
		MakeAll(typeof(AudioSource), "dig", "pick");
		MakeAll(typeof(ParticleSystem), "p1", "Gud");
		MakeAll(typeof(SpriteRenderer), "mud", "handA", "handA1", "handB");
		Make("tool", -2, -3.5f, typeof(Drag));
		// Every loose piece starts at world (6, -4).
		foreach (string piece in Bamboo.Concat(Floor).Concat(Sidebars).Concat(Front).Concat(Roof).Concat(new[] { "rope", "hammer", "tray", "nail" }))
			Make(piece, 6, -4, typeof(SpriteRenderer));
		foreach (string nail in Run("nail", 1, 12))
			Outline(Make(nail, 5, 3));
		for (int k = 1; k <= 4; k++)
		{
			// Holes sit at x = -4, -2, 0, 2 (2k - 6) and every hole's box is switched on here.
			// Hole2StaysLockedUntilStones1IsCleared shows that the dig flags, not these boxes,
			// keep the holes in order.
			Outline(Make("hole" + k, 2 * k - 6, -1), typeof(stone_collider)).GetComponent<BoxCollider>().enabled = true;
			Outline(Make("stones" + k, 2 * k - 6, 1.5f), typeof(stone_collider));
		}
		Outlines(Run("rope", 1, 6), typeof(rope_collider), 3);
		Outlines(Bamboo.Select(b => b + "_copy"), typeof(bamboo_collider), 1);
		Outlines(Floor.Select(b => b + "_copy"), typeof(floor_collider), 2);
		Outlines(Sidebars.Select(b => b + "_copy"), typeof(sidebars_collider), 3);
		Outlines(Front.Select(b => b + "_copy"), typeof(front_collider), 1);
		Outlines(Roof.Select(b => b + "_copy"), typeof(top_colliders), 2);
		// Kept so that the roof test can call onnailClick directly.
		roof = The("top1_copy").GetComponent<top_colliders>();
		// One frame runs Start on every behaviour before any test acts, since Host.Frame starts
		// each unstarted one first.
		Host.Frame();
	}

	[Fact]
	public void DiggingFourHolesAndClearingThePilesOffersB1()
	{
		// Each hole is dug and then its own pile cleared, with two seconds for the tweens before
		// the next hole.
		for (int k = 1; k <= 4; k++)
		{
			DropOn("tool", "hole" + k);
			DropOn("tool", "stones" + k);
			Host.Run(2);
		}
		Host.Run(1.5f);

		Assert.True(GameManager.Instance.dig4);
		Assert.True(Offered("b1", "b1_copy"));
		Assert.Null(The("tool").GetComponent<Drag>());
		Assert.Same(The("tool").transform, The("mud").transform.parent);
		Near(-7.38f, The("tool").transform.localPosition.x);
	}

	[Fact]
	public void TheBambooFrameB1ToB23OffersTheRope()
	{
		Offer("b1", "b1_copy");
		Chain(Bamboo);

		Assert.False(The("tool").activeSelf);
		Assert.False(The("hole1").activeSelf);
		Assert.True(Offered("rope", "rope1"));
	}

	[Fact]
	public void TheRopeTiesTheSixKnotsInOrderAndOffersFloor1()
	{
		Offer("rope", "rope1");
		for (int k = 1; k <= 6; k++)
			DropOn("rope", "rope" + k);
		Host.Run(1);

		Assert.True(GameManager.Instance.r6);
		Assert.False(The("rope").activeSelf);
		Assert.False(The("handA").activeSelf);
		Assert.True(The("handA1").GetComponent<SpriteRenderer>().enabled);
		Assert.True(Offered("floor1", "floor1_copy"));
	}

	[Fact]
	public void TheFloorAndItsCutPiecesOfferF1()
	{
		Offer("floor1", "floor1_copy");
		Chain(Floor);
		Host.Run(1);

		Assert.True(GameManager.Instance.f9);
		Assert.True(Offered("f1", "f1_copy"));
	}

	[Fact]
	public void TheSideBarsOfferFront0()
	{
		Offer("f1", "f1_copy");
		Chain(Sidebars);
		Host.Run(1);

		Assert.True(Offered("front0", "front0_copy"));
	}

	[Fact]
	public void TheFrontAndItsUpperRowOfferTop1()
	{
		Offer("front0", "front0_copy");
		Chain(Front);
		Host.Run(1);

		Assert.True(Offered("top1", "top1_copy"));
		Assert.True(The("Gud").GetComponent<ParticleSystem>().isPlaying);
	}

	[Fact]
	public void TheRoofBringsTheNailWhoseTapArmsTheHammer()
	{
		Offer("top1", "top1_copy");
		Chain(Roof);
		Host.Run(5);
		Near(-2.19f, The("hammer").transform.localPosition.x);
		Near(-0.43f, The("tray").transform.localPosition.x);
		Assert.NotEqual(1f, The("nail").transform.localScale.x);
		Assert.Equal(-1.61f, The("handA1").transform.localPosition.x);

		roof.onnailClick();
		Host.Run(1);
		Assert.False(The("nail").activeSelf);
		Assert.NotNull(The("hammer").GetComponent<Drag>());
		Assert.True(The("nail1").GetComponent<BoxCollider>().enabled);
		Assert.Equal(1f, The("nail12").transform.localScale.x);
	}

	[Fact]
	public void APieceDroppedOnAnotherPiecesOutlineDoesNothing()
	{
		Offer("b1", "b1_copy");
		DropOn("tool", "b1_copy");
		Host.Run(2);

		Assert.True(The("b1_copy").GetComponent<BoxCollider>().enabled);
		Assert.False(The("b1_copy").GetComponent<SpriteRenderer>().enabled);
		Assert.Null(The("b2").GetComponent<Drag>());
	}

	[Fact]
	public void Hole2StaysLockedUntilStones1IsCleared()
	{
		DropOn("tool", "hole2");
		Host.Run(2);
		Assert.True(The("hole2").GetComponent<BoxCollider>().enabled);
		Assert.False(The("stones2").GetComponent<BoxCollider>().enabled);

		DropOn("tool", "hole1");
		DropOn("tool", "stones1");
		Host.Run(2);
		DropOn("tool", "hole2");
		Host.Run(2);
		Assert.False(The("hole2").GetComponent<BoxCollider>().enabled);
		Assert.True(The("stones2").GetComponent<BoxCollider>().enabled);
	}

	[Fact]
	public void AKnotTouchedBeforeItsTurnDoesNothing()
	{
		Offer("rope", "rope1");
		Host.Run(1);
		// Rope3 is the third knot, so this drop skips knots one and two.
		DragTo(The("rope"), The("rope3").transform.position.x, The("rope3").transform.position.y);
		Host.Run(1);

		// Nothing moved: r1 is still unset, r3 still locked, rope3 unscaled and rope4's box still
		// off.
		Assert.True(GameManager.Instance.r3);
		Assert.False(GameManager.Instance.r1);
		Assert.Equal(1f, The("rope3").transform.localScale.x);
		Assert.False(The("rope4").GetComponent<BoxCollider>().enabled);
	}

	[Fact]
	public void TheHintForToolAndRopeGoesToTheLastUnsetFlag()
	{
		// With dig1 and dig3 both unset, the hint goes to the later one.
		GameManager.Instance.dig3 = false;
		// The hint is checked with no frame between, because Host.Press sends OnMouseDown at once.
		Host.Press(Host.ScreenPoint(The("tool").transform.position));
		Assert.Equal(1.32f, The("handA").transform.localPosition.x);
		Host.Release();

		Offer("rope", "rope1");
		GameManager.Instance.r4 = false;
		Host.Frame();
		Host.Press(Host.ScreenPoint(The("rope").transform.position));
		Assert.Equal(-3.32f, The("handA").transform.localPosition.x);
		Host.Release();
	}
}
