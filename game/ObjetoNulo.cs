/*
 * Loads object data and then zone data from XML when the component starts.
 */
using System.Xml.Serialization;
using UnityEngine;

public class ObjetoNulo : MonoBehaviour 
{	
	GameObject MascotaX;
	GameObject RotPet;
	Objeto objeto;
	Zona zona;
	GameObject Dibujo;
	int Obj_Id=1;
	
	void Start() 
	{
        ObjectsManager.LeerXML();
        ZonesManager.LeerXML();
	}
	
	void Update() 
	{ 

    }
}
