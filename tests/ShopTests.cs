/*
 * Plays a shop scene in which three draggable tools are pulled into a cart. A tool dropped in the
 * cart is kept in place, and one dropped elsewhere returns and pulses. A last test checks Drag's
 * own events.
 */
using UnityEngine;
using Xunit;

public class ShopTests : SceneTest
{
	readonly GameObject tool1, tool2, tool3, hand;

	public ShopTests()
	{
		tool1 = Make("tool1", -3, 1, typeof(Drag));
		tool2 = Make("tool2", 1.3f, 1.5f, typeof(Drag));
		tool3 = Make("tool3", 3, 2.5f, typeof(Drag));
		hand = Make("hand");
		Make("shoping", 0, 0, typeof(shop_scene));
		Make("pick", 0, 0, typeof(AudioSource));
		Host.Frame();
	}

	[Fact]
	public void EachToolDraggedIntoTheCartRestsInItsOwnSpot()
	{
		DragTo(tool1, -0.6f, -2f);
		DragTo(tool2, -0.6f, -2f);
		DragTo(tool3, -0.6f, -2f);
		Host.Run(1);

		Assert.True(Cursor.visible);
		Assert.True(GameObject.Find("pick").GetComponent<AudioSource>().isPlaying);
		float[] spots = { tool1.transform.position.x, tool2.transform.position.x, tool3.transform.position.x };
		// A HashSet size of 3 proves that no two tools share an x, so each tool has its own spot.
		Assert.Equal(3, new System.Collections.Generic.HashSet<float>(spots).Count);
		foreach (GameObject tool in new[] { tool1, tool2, tool3 })
		{
			Assert.Null(tool.GetComponent<Drag>());
			Assert.InRange(tool.transform.position.x, -1.66f, 0.42f);
			Assert.InRange(tool.transform.position.y, -3.03f, -1.24f);
			Assert.Equal(1f, tool.transform.localScale.x);
		}
		Vector3 rest = tool1.transform.position;
		// With Drag removed, pressing on the resting tool and moving away must leave it in place.
		Host.Press(Host.ScreenPoint(rest));
		Host.Move(Host.ScreenPoint(new Vector3(3, 3)));
		Host.Run(0.5f);
		Host.Release();
		Assert.Equal(rest.x, tool1.transform.position.x);
	}

	[Fact]
	public void AToolLetGoOutsideTheCartGoesBackAndPulses()
	{
		DragTo(tool2, 2.5f, -2f);
		Host.Run(0.05f);

		Assert.Equal(1.3f, tool2.transform.position.x);
		Assert.Equal(1.5f, tool2.transform.position.y);
		Assert.Equal(1.06f, hand.transform.localPosition.y);
		Assert.NotNull(tool2.GetComponent<Drag>());
		// 0.05 s after the drop the tool is scaled above 1.05, so the pulse is under way.
		Assert.True(tool2.transform.localScale.x > 1.05f);
		Assert.True(Cursor.visible);
	}

	[Fact]
	public void DragRaisesItsDownMoveAndUpEvents()
	{
		string seen = "";
		Drag drag = tool3.GetComponent<Drag>();
		drag.ActionDownEvent += () => seen += "down ";
		drag.ActionMoveEvent += () => seen += "move ";
		drag.ActionUpEvent += () => seen += "up";
		// Two steps give two rounds of Move plus Frame, hence two "move" entries between the press
		// and the release.
		DragTo(tool3, 3, 0, 2);

		Assert.Equal("down move move up", seen);
	}
}
