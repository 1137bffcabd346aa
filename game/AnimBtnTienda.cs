/*
 * Slides the object down to a target height. Start puts it at y = 6. While Recolocar is set, each
 * frame lowers it by Speed units per second until it is no longer above PosY. It then snaps to
 * PosY and clears the flag.
 */
using UnityEngine;

public class AnimBtnTienda : MonoBehaviour {
	public float PosY;
	public bool Recolocar;
	private float Speed =15;
	// Use this for initialization
	void Start () {
		this.gameObject.transform.position=new Vector3(this.gameObject.transform.position.x,6,this.gameObject.transform.position.z);
	}
	
	// Update is called once per frame
	void Update () {
		if(Recolocar){
			// The last step can pass PosY: at 15 units per second a 0.02 s frame moves 0.3. The
			// else branch then snaps the object back to PosY exactly.
			if(PosY<this.gameObject.transform.position.y){
				Vector3 position = this.gameObject.transform.position;
				position.y -= Speed * Time.deltaTime;
				this.gameObject.transform.position = position;
			}else{
				Vector3 position = this.gameObject.transform.position;
				position.y = PosY;
				this.gameObject.transform.position = position;
				Recolocar=false;
			}
		}
	}
}
