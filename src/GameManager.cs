/*
 * Static score and game-over flag, read into the frame status line.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {
	public static int score;
	public static bool GameOver;
}
