/*
 * Static helpers that spawn effect prefabs from Resources, each one unit lower on z than the given
 * position, and play looping clips. Attack and state effects destroy themselves after timings held
 * in JuegoManager. The two Print methods spawn extra buttons based on items the player owns.
 */
using UnityEngine;

public class Particulas : Behaviour {


	// UPDATE is called once per frame
	public void Update () 
	{
		
	}
	
		
	public static void DestroyGameObject(GameObject Prefab)
	{
		GameObject.Destroy(Prefab);
	}
	
		
	/// <summary>
	/// SkillsDown and SkillsUp load from particulas/ and every other name from particulas/Ataques/;
	/// Injured also plays the hit sound.
	/// </summary>
	public static GameObject ShowAttack(string Name, Vector3 position, Quaternion rotation )
	{		
		position.z = position.z-1;
				
		GameObject mTemp = null;
		if(Name == "SkillsDown" || Name == "SkillsUp")
		{
			mTemp = (GameObject) Instantiate (Resources.Load ("particulas/" + Name), position, rotation);
		}else
		{
			mTemp = (GameObject) Instantiate (Resources.Load ("particulas/Ataques/" + Name), position, rotation);
			
		}
		if(Name == "Injured")
		{
			SoundsManager.PlayEffect("Fxmp3/Golpe");
			}
		
		GameObject.Destroy (mTemp, JuegoManager.TiempoMaxMostrarAttackEffect);
		return mTemp;
	}
	
	/// <summary>
	/// No timed destroy is set here, so the caller owns the returned object.
	/// </summary>
	public static GameObject ShowAnimationZone(int Name, Vector3 position, Quaternion rotation )
	{		
		position.z = position.z-1;
				
		GameObject mTemp = null;
		
		mTemp = (GameObject) Instantiate (Resources.Load ("Zonas/Animaciones/" + "Zona"+Name), position, rotation);
		
		return mTemp;
	}
	
		
	public static void ShowStateText(string Name, Vector3 position, Quaternion rotation )
	{
		Debug.Log("** SHOW ESTADO : "+ Name);
		
		position.z = position.z-1;
		GameObject mTemp = (GameObject) Instantiate (Resources.Load ("Estados/" + Name), position, rotation);
			
		GameObject.Destroy (mTemp, JuegoManager.TiempoMaxMostrarAttackEffect);
		
	}
	
		
	public static GameObject StateAnimation(string Name, Vector3 position, Quaternion rotation )
	{				
		position.z = position.z-1;			
		GameObject mTemp = null;		
			mTemp = (GameObject) Instantiate (Resources.Load ("particulas/" + Name), position, rotation);
			
		
		GameObject.Destroy (mTemp, JuegoManager.TiempoMostrarEffectEstado);
		return mTemp;
	}
	
	/// <summary>
	/// A rotation of exactly 180 switches to the clip with the suffix _Invert, and the object is
	/// also turned to that angle about y.
	/// </summary>
	public static void ShowLoopAttak(GameObject gamreObject, string nameAnimacion, int rotation)
	{
		if(rotation == 180)
		{
			nameAnimacion += "_Invert";
		}
		gamreObject.animation.AddClip(Resources.Load("Animaciones/" + nameAnimacion) as AnimationClip, nameAnimacion);      
        gamreObject.animation.Play(nameAnimacion);
		gamreObject.animation.wrapMode = WrapMode.Loop;
		
		gamreObject.transform.rotation = Quaternion.Euler(0,rotation,0);
		
		}
	
	/// <summary>
	/// Later item checks override earlier ones, so the button count is 0, 1, 3 or 5; a player
	/// owning the first two items gets 3.
	/// </summary>
	public static void PrintAttacksExtra(Attack CurrentAttack)
	{
		int NumBtns = 0;
		 
		
		if(UsersManager.Player.TieneObjeto(JuegoManager.VictoriasBotonesExtraAtake1))
		{
			NumBtns=1;
					
			}
		if(UsersManager.Player.TieneObjeto(JuegoManager.VictoriasBotonesExtraAtake2))
		{
			NumBtns=3;
					
			}		
		
		if(UsersManager.Player.TieneObjeto(JuegoManager.VictoriasBotonesExtraAtake3))
		{
			NumBtns=5;
					
			}
				
	
		
		for(int i =0 ; i < NumBtns ; i++)
		{
			Vector3 Position = BattleManager.viewbattlescene_currentpetimagen.transform.position;
			// Spawned three units lower on z than the current pet's image.
			Position.z-=3;
			
			GameObject BtnExtra =(GameObject) Instantiate (Resources.Load("particulas/BtnTipe1"), Position, Quaternion.Euler(90, 180, 0));
			RandomMovement Script =  BtnExtra.GetComponent("RandomMovement") as RandomMovement;
			
			// The attack's own power is raised to at least 10 while buttons are spawned, so power
			// 7 becomes 10 and gives Fuerza 10/10 = 1.
			if(CurrentAttack.power < 10)
			{
				CurrentAttack.power = 10;
				}
			Script.Texturizar(CurrentAttack.type.ToString());
			Script.Fuerza = CurrentAttack.power/10;
		}
			
	}
	
	public static void PrintHospitalExtra()
	{
		
		// Only with the VictoriasEsfercaCura item are NumeroBotonesExtraHospital buttons spawned,
		// all at the hospital's x and y with z fixed at 13.
		if(UsersManager.Player.TieneObjeto(JuegoManager.VictoriasEsfercaCura))
		{
			for(int i =0 ; i < JuegoManager.NumeroBotonesExtraHospital ; i++)
			{
				GameObject BtnExtra =(GameObject) Instantiate (Resources.Load("particulas/BtnTipe2"), new Vector3(JuegoManager.Hospital_Position.x,JuegoManager.Hospital_Position.y,13), Quaternion.Euler(90, 180, 0));
			}
			}
		}
	
	//Fin
	}
