using UnityEngine;

/// <summary>
/// The game's shared state, kept across scenes: a plain class, made on first use. The flags that
/// start true keep each chain's later steps locked until the step before clears them.
/// </summary>
public class GameManager {

	public static GameManager Instance = new GameManager();

	public bool truckmove, truckstop;
	public Vector3 is_old_position;
	public bool tree1a, tree1b, tree2a, tree2b, tree3a, tree3b, tree4a, tree4b, tree5a, tree5b;
	public bool load1, load2, load3, load4, load5;
	public bool movesscene, stopscene, movesscene_again, stopscene_again, move_back, stop_back;
	public bool move_further1, stop_further1, move_further2, stop_further2;
	public bool sceneset, scenestop, sceneset1, scenestop1, home_move, home_stop;
	public bool dig1 = false, dig2 = true, dig3 = true, dig4 = true;
	public bool r1 = false, r2 = true, r3 = true, r4 = true, r5 = true, r6 = true;
	public bool f1 = false, f2 = true, f3 = true, f4 = true, f5 = true, f6 = true, f7 = true, f8 = true, f9 = true;
}
