// The start: does the host's part for the truck ride. It builds the objects that truck_movement
// and BgSoundScript look up, as the scene would, then plays the ride with the scene's buttons.
using System;
using UnityEngine;

GameObject Make(string name, params Type[] parts)
{
	GameObject made = new GameObject(name);
	foreach (Type part in parts)
		made.AddComponent(part);
	return made;
}

Make("music", typeof(BgSoundScript), typeof(AudioSource));
GameObject bg1 = Make("bg1");
Make("p1", typeof(ParticleSystem));
Make("play_button", typeof(AudioSource));
Make("truck_sound", typeof(AudioSource));
truck_movement truck = Make("truck").AddComponent<truck_movement>();
truck.fan = Make("fan");
truck.tyre1 = Make("tyre1");
truck.tyre2 = Make("tyre2");
truck.tyre3 = Make("tyre3");
truck.tyre4 = Make("tyre4");
truck.water = Make("water");
truck.flower1 = Make("flower1");
truck.flower2 = Make("flower2");
truck.flower3 = Make("flower3");
truck.flower4 = Make("flower4");
truck.btn = Make("btn");
truck.nextbtn = Make("nextbtn");
truck.nextbtn.SetActive(false);

void Show(string when) => Console.WriteLine($"{when}: bg1 x = {bg1.transform.localPosition.x:0.00}, btn shown: {truck.btn.activeSelf}, next shown: {truck.nextbtn.activeSelf}");

Host.Frame();
Show("start");
truck.onmousedown();
Host.Run(3);
Show("held 3 s");
truck.onmouseup();
Host.Run(2);
Show("let go for 2 s");
truck.onmousedown();
for (int second = 1; second <= 30 && !truck.nextbtn.activeSelf; second++)
{
	Host.Run(1);
	Show($"held again {second} s");
}
truck.gotonextscene();
Host.Frame();
Console.WriteLine($"level requested: {Host.LoadedLevel}");
Console.WriteLine($"music still there: {GameObject.Find("music") != null}, truck still there: {GameObject.Find("truck") != null}");
