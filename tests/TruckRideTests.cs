/*
 * Plays a truck ride: holding scrolls bg1 along the road, letting go stops it, and reaching the
 * end swaps btn for nextbtn. The last test checks which objects remain after the next level loads.
 */
using UnityEngine;
using Xunit;

public class TruckRideTests : SceneTest
{
	readonly truck_movement truck;
	readonly GameObject bg1, music;

	public TruckRideTests()
	{
		music = Make("music", 0, 0, typeof(BgSoundScript), typeof(AudioSource));
		bg1 = Make("bg1");
		Make("p1", 0, 0, typeof(ParticleSystem));
		Make("play_button", 0, 0, typeof(AudioSource));
		Make("truck_sound", 0, 0, typeof(AudioSource));
		truck = Wire(Make("truck").AddComponent<truck_movement>());
		// nextbtn is whatever Wire set, found or newly made. It is hidden here so the end of the
		// ride can be seen to show it.
		truck.nextbtn.SetActive(false);
		Host.Frame();
	}

	[Fact]
	public void HoldingDrivesToTheRoadsEndAndOffersNext()
	{
		truck.onmousedown();
		Host.Run(10);
		// Ten seconds of holding puts bg1 between -48 and -30 with btn still shown; the road's end
		// lies past -48.
		Assert.InRange(bg1.transform.localPosition.x, -48f, -30f);
		Assert.True(truck.btn.activeSelf);
		Host.Run(20);

		Assert.True(bg1.transform.localPosition.x < -48);
		Assert.False(truck.btn.activeSelf);
		Assert.True(truck.nextbtn.activeSelf);
		Assert.True(GameObject.Find("p1").GetComponent<ParticleSystem>().isPlaying);
		Assert.True(GameObject.Find("truck_sound").GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void LettingGoHaltsTheRoad()
	{
		truck.onmousedown();
		Host.Run(2);
		truck.onmouseup();
		float x = bg1.transform.localPosition.x;
		Host.Run(5);

		Assert.True(x < -5);
		Assert.Equal(x, bg1.transform.localPosition.x);
		Assert.False(truck.nextbtn.activeSelf);
	}

	[Fact]
	public void TheTyresTurnAtTheirSpeedWhileHeldAndStandWhenLetGo()
	{
		truck.onmousedown();
		Host.Run(0.1f);
		Near(-15f, truck.tyre1.transform.eulerAngles.z, 1);
		truck.onmouseup();
		float z = truck.tyre1.transform.eulerAngles.z;
		Host.Run(1);

		Assert.Equal(z, truck.tyre1.transform.eulerAngles.z);
	}

	[Fact]
	public void NextLoadsLevelThreeWithAnAdAndOnlyTheMusicSurvives()
	{
		NextLoads(truck.gotonextscene, 3, "interstitial");
		// Right after the load, only music is still found while truck and bg1 are gone, and music
		// lasts another frame.
		Assert.Same(music, GameObject.Find("music"));
		Assert.Null(GameObject.Find("truck"));
		Assert.Null(GameObject.Find("bg1"));
		Host.Frame();
		Assert.Same(music, GameObject.Find("music"));
	}
}
