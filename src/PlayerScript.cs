/*
 * Slides the player sideways from accelerometer tilt within about x = ±2.3 and handles trigger
 * hits: fruit adds points, while a bomb saves a beaten high score and ends the game.
 */
using UnityEngine;

public class PlayerScript : MonoBehaviour {

	// Use this for initialization
	public float moveSpeed=5;
	void Start () {
		au=GetComponent<AudioSource>();
	}
	public AudioClip gotAu;
	public AudioClip wrongAu;
	AudioSource au;
	// Update is called once per frame
	void Update () {
		// Snapping to ±2.29 rather than 2.3 puts the player back inside the range moving() checks,
		// so tilt works again next frame.
		if(gameObject.transform.position.x > 2.3f){
			gameObject.transform.position=new Vector3(2.29f,gameObject.transform.position.y,gameObject.transform.position.z);
		}
		if(gameObject.transform.position.x < -2.3f){
			gameObject.transform.position=new Vector3(-2.29f,gameObject.transform.position.y,gameObject.transform.position.z);
		}
		moving();
	}

	void moving(){
		if(Mathf.Abs(Input.acceleration.x) > 0.1f){
			if(Mathf.Abs(gameObject.transform.position.x) < 2.3f){
				// Example: tilt 0.5 with moveSpeed 5 and deltaTime 0.02 moves 0.05 units right.
				transform.Translate(Vector3.right * Input.acceleration.x * moveSpeed * Time.deltaTime);
			}
		}
	}

	void OnTriggerEnter2D(Collider2D col){
		if(col.tag == "fruit"){
			col.SendMessage("Catched", SendMessageOptions.DontRequireReceiver);
			// Integer Random.Range excludes its maximum, so each fruit gives 10 to 29 points.
			GameManager.score+=Random.Range(10,30);
			au.clip=gotAu;
			au.Play();
		}
		else if(col.tag=="bomb"){
			if(GameManager.score > PlayerPrefs.GetInt("hiscore",0)){
				PlayerPrefs.SetInt("hiscore",GameManager.score);
			}
			GameManager.GameOver=true;
			au.clip=wrongAu;
			au.Play();
		}
	}
}
