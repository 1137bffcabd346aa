/*
 * Every frame sets this object's TextMesh to font size 12 and black colour, and sets its text from
 * IdiomaManager.ArrayManager: Idioma 0, 1 and 2 pick the keys IdiomaEs, IdiomaEn and IdiomaFr.
 */
using UnityEngine;


public class GuiText : MonoBehaviour {

   private int  Idioma;
	private int Size = 12;
	void Start () 
	{	
		}
		
		
	
	
	void Update () 
	{
		GetLenguage();
		this.gameObject.GetComponent< TextMesh >().fontSize = Size;
		this.renderer.material.color = Color.black;
	}
	
	void GetLenguage()
	{
		// Any value other than 0, 1 or 2 leaves the text unchanged.
		if(Idioma ==0)
		{
			this.gameObject.GetComponent< TextMesh >().text=(string)IdiomaManager.ArrayManager["IdiomaEs"];
			}	
			
		if(Idioma ==1)
		{
			this.gameObject.GetComponent< TextMesh >().text=(string)IdiomaManager.ArrayManager["IdiomaEn"];
			}	
			
		if(Idioma ==2)
		{
			this.gameObject.GetComponent< TextMesh >().text=(string)IdiomaManager.ArrayManager["IdiomaFr"];
			}	
		}

	}
