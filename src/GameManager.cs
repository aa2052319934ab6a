using UnityEngine;

/// <summary>
/// What the scenes share: the choices made in the earlier scenes (character, shirt_selection,
/// cloth_color) and the counters each scene resets and reads. Made on first use and kept across
/// scene loads.
/// </summary>
public class GameManager
{
	static GameManager instance;
	public int count, counter, snd, character, shirt_selection, check;
	public float bar;
	public bool cement;
	public Color cloth_color;

	public static GameManager Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new GameManager();
			}
			return instance;
		}
	}
}
