/*
 * Dresses and animates a layered character made of child parts (Cara, Pelo, Pelo1, Brazo1, Brazo2,
 * Cuerpo, Pie1, Pie2 and their sub-parts) by copying texture choices and colors from a scene
 * object named PersonajeC. The static PersonajesTexturas holds that object, and each rebuild reads
 * a source part's texture name and color, loads a matching texture from Resources under folders
 * chosen by Sexo and the facing in Direccion, and applies it to the matching child of this object.
 * Movement input arrives through DirectionTexture, which turns a direction pair into a facing
 * string and calls CambioTexturas only when the facing changes. BoteAtacado sets ModoAtacando,
 * which blocks facing changes until DesactivarModoAtaque clears it. CambioTexturas and both
 * BoteAtacado overloads reset the parts' animations and transforms before playing new clips, so
 * new clips start from a neutral pose.
 */
using UnityEngine;

public class CharacterTexture : MonoBehaviour 
{
	/// <summary>
	/// Shared by every instance. It points at the PersonajeC object that supplies texture names and
	/// colors. Start and CambioTexturas refresh it by name lookup, so code reading it between
	/// rebuilds sees whichever PersonajeC was found last.
	/// </summary>
	public static GameObject PersonajesTexturas;
	private Material MiMaterial;
	/// <summary>
	/// Gender folder name, "Chica" or "Chico". CambioTexturas sets it from the source Sexo texture
	/// on each call, and Update flips it.
	/// </summary>
	private string Sexo = "Chico";
	/// <summary>
	/// Current facing: "Izquierda", "Derecha", "Frente", "Detras" or "Idle". It picks both the
	/// texture subfolders and the animation clip set. For "Idle", CambioTexturas loads textures
	/// from DireccionAnterior's folders instead.
	/// </summary>
	private string Direccion = "Idle";
	/// <summary>
	/// True from a BoteAtacado call until DesactivarModoAtaque runs. While it is set,
	/// DirectionTexture ignores its input entirely, including the record of the previous input.
	/// </summary>
	public bool ModoAtacando;
	private Transform ParteCuerpo;
	private int TipoPersonaje=1;
	/// <summary>
	/// Last facing chosen by non-zero horizontal or vertical input. It starts as "Derecha", so the
	/// first rebuild, which happens while Direccion is still "Idle", uses right-facing textures. It
	/// also decides which arm and foot clips the idle pose swaps.
	/// </summary>
	private string DireccionAnterior="Derecha";
	/// <summary>
	/// Input from the previous DirectionTexture call made outside attack mode. It is used to skip a
	/// rebuild when the same axis value repeats.
	/// </summary>
	private int DirectXAnt,DirectYAnt;

	// Use this for initialization
	void Start () 
	{
		// An existing PersonajeC is destroyed and reloaded so the source object matches the
		// current character before the first rebuild. Both branches end in CargarMiPersonajeMapa,
		// and the lookup that follows depends on that call producing an object with that name.
		if(GameObject.Find("PersonajeC")==null)
		{
			CrearPersonaje.CargarMiPersonajeMapa();
		}
		else
		{
			GameObject.Destroy(GameObject.Find("PersonajeC"));
			CrearPersonaje.CargarMiPersonajeMapa();
		}
		// Caches the source object in the static field before CambioTexturas reads from it.
		// CambioTexturas repeats the lookup itself.
		PersonajesTexturas=GameObject.Find("PersonajeC");
		CambioTexturas();
	}
	/// <summary>
	/// Rebuilds each part's texture, color and animation from PersonajeC and the current Direccion.
	/// It works in four stages: resolve Sexo, swap in the last real facing when idle, load textures
	/// part by part, then reset the parts and play the clip set for the requested Direccion. It is
	/// called from Start, from Update and from DirectionTexture on each facing change.
	/// </summary>
	public void CambioTexturas()
	{
		// If the source object is gone, it is reloaded so the many Find calls on
		// PersonajesTexturas below have something to read. A null here would throw on the first
		// member access.
		if(GameObject.Find("PersonajeC")==null)
		{
			CrearPersonaje.CargarMiPersonajeMapa();
			PersonajesTexturas=GameObject.Find("PersonajeC");
		}
		PersonajesTexturas=GameObject.Find("PersonajeC");
		// The source Sexo part encodes gender as its texture's name, which must parse as an
		// integer or int.Parse throws a FormatException. For example, a texture named "0" gives
		// "Chica", and any other number, such as "1", gives "Chico".
		int TipoSexo=int.Parse(PersonajesTexturas.transform.Find("Sexo").renderer.material.mainTexture.name);
		if(TipoSexo==0)
		{
			Sexo="Chica";
		}
		else
		{
			Sexo="Chico";
		}
		// Saves the requested facing so it can be restored at the end when the animation is
		// chosen. For example, Direccion "Idle" with DireccionAnterior "Izquierda" loads textures
		// from the Izquierda folders, then plays idle clips with the left-side arm and foot swap.
		string DireccionAct=Direccion;
		if(Direccion=="Idle")
		{
			Direccion=DireccionAnterior;
		}
		// For every facing except the back, each face part copies the source texture name and
		// loads "Texturas/Personaje/{Sexo}/{Direccion}/{folder}/{name}". For example, Sexo
		// "Chica", facing "Derecha" and an eyebrow texture named "2" load
		// "Texturas/Personaje/Chica/Derecha/Cejas/2". Resources.Load returns null for a missing
		// path, which clears that part's texture.
		if(Direccion!="Detras")
		{
			string NameCara= PersonajesTexturas.transform.Find("Cara").renderer.material.mainTexture.name;
			this.gameObject.transform.Find("Cara").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/Cara/"+NameCara);
			this.gameObject.transform.Find("Cara").renderer.material.color = PersonajesTexturas.transform.Find("Cara").renderer.material.color;
			
			string NameCejas= PersonajesTexturas.transform.Find("Cejas").renderer.material.mainTexture.name;
			this.gameObject.transform.Find("Cara/Cejas").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/Cejas/"+NameCejas);
			this.gameObject.transform.Find("Cara/Cejas").renderer.material.color = PersonajesTexturas.transform.Find("Cejas").renderer.material.color;
			
			string NameOjos= PersonajesTexturas.transform.Find("Ojos").renderer.material.mainTexture.name;
			this.gameObject.transform.Find("Cara/Ojos").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/Ojos/"+NameOjos);
			this.gameObject.transform.Find("Cara/Ojos").renderer.material.color = PersonajesTexturas.transform.Find("Ojos").renderer.material.color;

			// Pupils reuse the eye texture name, so each eye style needs a texture of the same
			// name under the Pupilas folder. The color still comes from the source's own Pupilas
			// part.
			this.gameObject.transform.Find("Cara/Pupilas").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/Pupilas/"+NameOjos);
			this.gameObject.transform.Find("Cara/Pupilas").renderer.material.color = PersonajesTexturas.transform.Find("Pupilas").renderer.material.color;
			
			string NamePelo= PersonajesTexturas.transform.Find("Pelo").renderer.material.mainTexture.name;
			this.gameObject.transform.Find("Pelo").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/Pelo/"+NamePelo);
			this.gameObject.transform.Find("Pelo").renderer.material.color = PersonajesTexturas.transform.Find("Pelo").renderer.material.color;
			
			// Pelo1 is a second hair layer. It loads from the Pelo1 folder with the same hair name
			// and the same source Pelo color as Pelo.
			this.gameObject.transform.Find("Pelo1").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/Pelo1/"+NamePelo);
			this.gameObject.transform.Find("Pelo1").renderer.material.color = PersonajesTexturas.transform.Find("Pelo").renderer.material.color;
		}
		else
		{
			// From behind, each face layer gets the shared trns texture and a white tint with
			// alpha 0, instead of a per-character texture.
			this.gameObject.transform.Find("Cara").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/TexturasComunes/trns");
			this.gameObject.transform.Find("Cara").renderer.material.color = new Color(1,1,1,0);
			
			this.gameObject.transform.Find("Cara/Cejas").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/TexturasComunes/trns");
			this.gameObject.transform.Find("Cara/Cejas").renderer.material.color = new Color(1,1,1,0);
			
			this.gameObject.transform.Find("Cara/Ojos").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/TexturasComunes/trns");
			this.gameObject.transform.Find("Cara/Ojos").renderer.material.color = new Color(1,1,1,0);
			
			this.gameObject.transform.Find("Cara/Pupilas").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/TexturasComunes/trns");
			this.gameObject.transform.Find("Cara/Pupilas").renderer.material.color = new Color(1,1,1,0);
			
			// The back view draws the Pelo1 folder's texture on the Pelo part and blanks Pelo1, so
			// only one hair layer carries the back-facing image.
			string NamePelo= PersonajesTexturas.transform.Find("Pelo").renderer.material.mainTexture.name;
			this.gameObject.transform.Find("Pelo").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/Pelo1/"+NamePelo);
			this.gameObject.transform.Find("Pelo").renderer.material.color = PersonajesTexturas.transform.Find("Pelo").renderer.material.color;
			
			this.gameObject.transform.Find("Pelo1").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/TexturasComunes/trns");
			this.gameObject.transform.Find("Pelo1").renderer.material.color = new Color(1,1,1,0);
		}
		// Arms, neck and feet load from "{Sexo} Cuerpo/{Direccion}/" with no per-style name, so
		// only their color varies per character. Both branches assign the BrazoD texture to Brazo1
		// and the BrazoI texture to Brazo2, and both arms take the source BrazoD color.
		if(Direccion=="Izquierda")
		{
			string NameBrazoI= PersonajesTexturas.transform.Find("BrazoD").renderer.material.mainTexture.name;
			this.gameObject.transform.Find("Brazo2").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+" Cuerpo/"+Direccion+"/BrazoI");
			this.gameObject.transform.Find("Brazo2").renderer.material.color = PersonajesTexturas.transform.Find("BrazoD").renderer.material.color;
			
			
			this.gameObject.transform.Find("Brazo1").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+" Cuerpo/"+Direccion+"/BrazoD");
			this.gameObject.transform.Find("Brazo1").renderer.material.color = PersonajesTexturas.transform.Find("BrazoD").renderer.material.color;
		}
		else
		{
			string NameBrazoD= PersonajesTexturas.transform.Find("BrazoD").renderer.material.mainTexture.name;
			this.gameObject.transform.Find("Brazo1").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+" Cuerpo/"+Direccion+"/BrazoD");
			this.gameObject.transform.Find("Brazo1").renderer.material.color = PersonajesTexturas.transform.Find("BrazoD").renderer.material.color;
			
			
			this.gameObject.transform.Find("Brazo2").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+" Cuerpo/"+Direccion+"/BrazoI");
			this.gameObject.transform.Find("Brazo2").renderer.material.color = PersonajesTexturas.transform.Find("BrazoD").renderer.material.color;
		}
		// The neck texture depends only on gender and facing. Its color comes from the source's
		// Ropa/Cuello part.
		string NameCuello= PersonajesTexturas.transform.Find("Ropa/Cuello").renderer.material.mainTexture.name;
		this.gameObject.transform.Find("Cuerpo/Cuello").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+" Cuerpo/"+Direccion+"/Cuello");
		this.gameObject.transform.Find("Cuerpo/Cuello").renderer.material.color = PersonajesTexturas.transform.Find("Ropa/Cuello").renderer.material.color;
		
		// Clothing layers pair source and target parts by side: the source's BrazoD, BrazoI, PieD
		// and PieI feed this object's Brazo1, Brazo2, Pie1 and Pie2. The shoe folders are named
		// ZapatillaD and ZapatillaI, while the parts are named ZapatillasD and ZapatillasI.
		string NameRopaBD= PersonajesTexturas.transform.Find("BrazoD/RopaBD").renderer.material.mainTexture.name;
		this.gameObject.transform.Find("Brazo1/RopaBD").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/RopaBD/"+NameRopaBD);
		this.gameObject.transform.Find("Brazo1/RopaBD").renderer.material.color = PersonajesTexturas.transform.Find("BrazoD/RopaBD").renderer.material.color;
		
		string NameRopaBI= PersonajesTexturas.transform.Find("BrazoI/RopaBI").renderer.material.mainTexture.name;
		this.gameObject.transform.Find("Brazo2/RopaBI").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/RopaBI/"+NameRopaBI);
		this.gameObject.transform.Find("Brazo2/RopaBI").renderer.material.color = PersonajesTexturas.transform.Find("BrazoI/RopaBI").renderer.material.color;
		
		string NamePantalonD= PersonajesTexturas.transform.Find("PieD/PantalonD").renderer.material.mainTexture.name;
		this.gameObject.transform.Find("Pie1/PantalonD").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/PantalonD/"+NamePantalonD);
		this.gameObject.transform.Find("Pie1/PantalonD").renderer.material.color = PersonajesTexturas.transform.Find("PieD/PantalonD").renderer.material.color;
		
		string NamePantalonI= PersonajesTexturas.transform.Find("PieI/PantalonI").renderer.material.mainTexture.name;
		this.gameObject.transform.Find("Pie2/PantalonI").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/PantalonI/"+NamePantalonI);
		this.gameObject.transform.Find("Pie2/PantalonI").renderer.material.color = PersonajesTexturas.transform.Find("PieI/PantalonI").renderer.material.color;
		
		string NameZapatiD= PersonajesTexturas.transform.Find("PieD/ZapatillasD").renderer.material.mainTexture.name;
		this.gameObject.transform.Find("Pie1/ZapatillasD").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/ZapatillaD/"+NameZapatiD);
		this.gameObject.transform.Find("Pie1/ZapatillasD").renderer.material.color = PersonajesTexturas.transform.Find("PieD/ZapatillasD").renderer.material.color;
		
		string NameZapatiI= PersonajesTexturas.transform.Find("PieI/ZapatillasI").renderer.material.mainTexture.name;
		this.gameObject.transform.Find("Pie2/ZapatillasI").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/ZapatillaI/"+NameZapatiI);
		this.gameObject.transform.Find("Pie2/ZapatillasI").renderer.material.color = PersonajesTexturas.transform.Find("PieI/ZapatillasI").renderer.material.color;
		
		// The torso texture comes from the folder "Texturas/Personaje/Sexo/", keyed by the source
		// Sexo texture name and independent of facing. Its color is not copied.
		string NameSexo= PersonajesTexturas.transform.Find("Sexo").renderer.material.mainTexture.name;
		this.gameObject.transform.Find("Cuerpo").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/Sexo/"+NameSexo);				
		
		string NamePieD= PersonajesTexturas.transform.Find("PieD").renderer.material.mainTexture.name;
		this.gameObject.transform.Find("Pie1").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+" Cuerpo/"+Direccion+"/PieD");	
		this.gameObject.transform.Find("Pie1").renderer.material.color = PersonajesTexturas.transform.Find("PieD").renderer.material.color;
		// Both feet take the source PieD color.
		this.gameObject.transform.Find("Pie2").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+" Cuerpo/"+Direccion+"/PieI");	
		this.gameObject.transform.Find("Pie2").renderer.material.color = PersonajesTexturas.transform.Find("PieD").renderer.material.color;
		
		string NameRopa= PersonajesTexturas.transform.Find("Ropa").renderer.material.mainTexture.name;
		this.gameObject.transform.Find("Cuerpo/Ropa").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/Ropa/"+NameRopa);
		this.gameObject.transform.Find("Cuerpo/Ropa").renderer.material.color = PersonajesTexturas.transform.Find("Ropa").renderer.material.color;
		
		// Before playing, the seven animated parts are rewound and stopped. All eight parts then
		// go back to local x and z of 0 with their y kept, zero rotation and unit scale, so a new
		// clip does not start from where the previous one left a part. Pelo1's transform is reset,
		// but its animation is not rewound or stopped.
		this.gameObject.transform.Find("Brazo1").animation.Rewind();
		this.gameObject.transform.Find("Brazo2").animation.Rewind();
		this.gameObject.transform.Find("Cara").animation.Rewind();
		this.gameObject.transform.Find("Cuerpo").animation.Rewind();
		this.gameObject.transform.Find("Pelo").animation.Rewind();
		this.gameObject.transform.Find("Pie1").animation.Rewind();
		this.gameObject.transform.Find("Pie2").animation.Rewind();
		
		this.gameObject.transform.Find("Brazo1").animation.Stop();
		this.gameObject.transform.Find("Brazo2").animation.Stop();
		this.gameObject.transform.Find("Cara").animation.Stop();
		this.gameObject.transform.Find("Cuerpo").animation.Stop();
		this.gameObject.transform.Find("Pelo").animation.Stop();
		this.gameObject.transform.Find("Pie1").animation.Stop();
		this.gameObject.transform.Find("Pie2").animation.Stop();
		
		this.gameObject.transform.Find("Brazo1").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Brazo1").transform.localPosition.y,0);
		this.gameObject.transform.Find("Brazo1").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Brazo1").transform.localScale = new Vector3(1,1,1);
		
		this.gameObject.transform.Find("Brazo2").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Brazo2").transform.localPosition.y,0);
		this.gameObject.transform.Find("Brazo2").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Brazo2").transform.localScale = new Vector3(1,1,1);
		
		this.gameObject.transform.Find("Cara").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Cara").transform.localPosition.y,0);
		this.gameObject.transform.Find("Cara").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Cara").transform.localScale = new Vector3(1,1,1);
		
		this.gameObject.transform.Find("Cuerpo").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Cuerpo").transform.localPosition.y,0);
		this.gameObject.transform.Find("Cuerpo").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Cuerpo").transform.localScale = new Vector3(1,1,1);
		
		this.gameObject.transform.Find("Pelo").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Pelo").transform.localPosition.y,0);
		this.gameObject.transform.Find("Pelo").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Pelo").transform.localScale = new Vector3(1,1,1);
		
		this.gameObject.transform.Find("Pelo1").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Pelo1").transform.localPosition.y,0);
		this.gameObject.transform.Find("Pelo1").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Pelo1").transform.localScale = new Vector3(1,1,1);
		
		this.gameObject.transform.Find("Pie1").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Pie1").transform.localPosition.y,0);
		this.gameObject.transform.Find("Pie1").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Pie1").transform.localScale = new Vector3(1,1,1);
		
		this.gameObject.transform.Find("Pie2").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Pie2").transform.localPosition.y,0);
		this.gameObject.transform.Find("Pie2").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Pie2").transform.localScale = new Vector3(1,1,1);
		
		// Restores the requested facing, so an idle call picks idle clips even though its textures
		// came from DireccionAnterior.
		Direccion=DireccionAct;
		// Each facing plays one clip per part, named "{part}_{facing}". A Direccion outside the
		// five handled values plays nothing and leaves every part at the reset pose.
		if(Direccion =="Derecha")
		{
			this.gameObject.transform.Find("Brazo1").animation.Play("Brazo1_Derecha");
			this.gameObject.transform.Find("Brazo2").animation.Play("Brazo2_Derecha");
			this.gameObject.transform.Find("Cara").animation.Play("Cara_Derecha");
			this.gameObject.transform.Find("Cuerpo").animation.Play("Cuerpo_Derecha");
			this.gameObject.transform.Find("Pelo").animation.Play("Pelo_Derecha");
			this.gameObject.transform.Find("Pelo1").animation.Play("Pelo1_Derecha");
			this.gameObject.transform.Find("Pie1").animation.Play("Pie1_Derecha");
			this.gameObject.transform.Find("Pie2").animation.Play("Pie2_Derecha");
		}
		else if(Direccion =="Izquierda")
		{
			// Facing left swaps the limbs: Brazo1 plays the Brazo2 clip and Brazo2 plays the
			// Brazo1 clip, and Pie1 and Pie2 are swapped the same way.
			this.gameObject.transform.Find("Brazo1").animation.Play("Brazo2_Izquierda");
			this.gameObject.transform.Find("Brazo2").animation.Play("Brazo1_Izquierda");
			this.gameObject.transform.Find("Cara").animation.Play("Cara_Izquierda");
			this.gameObject.transform.Find("Cuerpo").animation.Play("Cuerpo_Izquierda");
			this.gameObject.transform.Find("Pelo").animation.Play("Pelo_Izquierda");
			this.gameObject.transform.Find("Pelo1").animation.Play("Pelo1_Izquierda");
			this.gameObject.transform.Find("Pie1").animation.Play("Pie2_Izquierda");
			this.gameObject.transform.Find("Pie2").animation.Play("Pie1_Izquierda");
		}
		else if(Direccion =="Detras" || Direccion=="Frente")
		{
			// Front and back share one clip set: upper-body parts use the _Detras clips and the
			// feet use the _Frente clips.
			this.gameObject.transform.Find("Brazo1").animation.Play("Brazo1_Detras");
			this.gameObject.transform.Find("Brazo2").animation.Play("Brazo2_Detras");
			this.gameObject.transform.Find("Cara").animation.Play("Cara_Detras");
			this.gameObject.transform.Find("Cuerpo").animation.Play("Cuerpo_Detras");
			this.gameObject.transform.Find("Pelo").animation.Play("Pelo_Detras");
			this.gameObject.transform.Find("Pelo1").animation.Play("Pelo1_Detras");
			this.gameObject.transform.Find("Pie1").animation.Play("Pie1_Frente");
			this.gameObject.transform.Find("Pie2").animation.Play("Pie2_Frente");
			
		}
		else if(Direccion =="Idle")
		{
			// Idle after a vertical facing plays Brazo2_Idle on both arms. Idle after a horizontal
			// facing swaps arms and feet for left and keeps them straight for right, as walking
			// does.
			if(DireccionAnterior!="Izquierda" && DireccionAnterior!="Derecha")
			{
				this.gameObject.transform.Find("Brazo1").animation.Play("Brazo2_Idle");
				this.gameObject.transform.Find("Brazo2").animation.Play("Brazo2_Idle");
				this.gameObject.transform.Find("Cara").animation.Play("Cara_Idle");
				this.gameObject.transform.Find("Cuerpo").animation.Play("Cuerpo_Idle");
				this.gameObject.transform.Find("Pelo").animation.Play("Pelo_Idle");
				this.gameObject.transform.Find("Pelo1").animation.Play("Pelo1_Idle");	
				this.gameObject.transform.Find("Pie1").animation.Play("Pie1_Idle");
				this.gameObject.transform.Find("Pie2").animation.Play("Pie2_Idle");
			}
			else
			{
				if(DireccionAnterior=="Izquierda")
				{
					this.gameObject.transform.Find("Brazo1").animation.Play("Brazo2_Idle");
					this.gameObject.transform.Find("Brazo2").animation.Play("Brazo1_Idle");	
					this.gameObject.transform.Find("Pie1").animation.Play("Pie2_Idle");
					this.gameObject.transform.Find("Pie2").animation.Play("Pie1_Idle");
				}
				else
				{
					this.gameObject.transform.Find("Brazo1").animation.Play("Brazo1_Idle");
					this.gameObject.transform.Find("Brazo2").animation.Play("Brazo2_Idle");	
					this.gameObject.transform.Find("Pie1").animation.Play("Pie1_Idle");
					this.gameObject.transform.Find("Pie2").animation.Play("Pie2_Idle");
				}
				// Head, torso and hair idle clips are the same for either side.
				this.gameObject.transform.Find("Cara").animation.Play("Cara_Idle");
				this.gameObject.transform.Find("Cuerpo").animation.Play("Cuerpo_Idle");
				this.gameObject.transform.Find("Pelo").animation.Play("Pelo_Idle");
				this.gameObject.transform.Find("Pelo1").animation.Play("Pelo1_Idle");	
			}
		}
	}
	/// <summary>
	/// Spawns the particulas/EncuentraBatalla prefab at this character's x and y, with z fixed at
	/// 16 and no rotation, after turning off VolverMenu.CanPush.
	/// </summary>
	public void InstanciaParticulasCombate()
	{
		VolverMenu.CanPush = false;
		GameObject ParticulasCombate = (GameObject)Instantiate (Resources.Load ("particulas/EncuentraBatalla"), new Vector3 (this.transform.position.x,
		                                                                                    this.transform.position.y, 16), Quaternion.Euler (0, 0, 0));
	}
	/// <summary>
	/// Enters attack mode and plays the Salto clip set from the neutral pose. Because ModoAtacando
	/// is set first, DirectionTexture stops changing the facing until DesactivarModoAtaque runs.
	/// The reset matches CambioTexturas, so Pelo1's transform is reset but its animation is not
	/// rewound or stopped.
	/// </summary>
	public void BoteAtacado()
	{
		ModoAtacando=true;
		this.gameObject.transform.Find("Brazo1").animation.Rewind();
		this.gameObject.transform.Find("Brazo2").animation.Rewind();
		this.gameObject.transform.Find("Cara").animation.Rewind();
		this.gameObject.transform.Find("Cuerpo").animation.Rewind();
		this.gameObject.transform.Find("Pelo").animation.Rewind();
		this.gameObject.transform.Find("Pie1").animation.Rewind();
		this.gameObject.transform.Find("Pie2").animation.Rewind();
		
		this.gameObject.transform.Find("Brazo1").animation.Stop();
		this.gameObject.transform.Find("Brazo2").animation.Stop();
		this.gameObject.transform.Find("Cara").animation.Stop();
		this.gameObject.transform.Find("Cuerpo").animation.Stop();
		this.gameObject.transform.Find("Pelo").animation.Stop();
		this.gameObject.transform.Find("Pie1").animation.Stop();
		this.gameObject.transform.Find("Pie2").animation.Stop();
		
		this.gameObject.transform.Find("Brazo1").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Brazo1").transform.localPosition.y,0);
		this.gameObject.transform.Find("Brazo1").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Brazo1").transform.localScale = new Vector3(1,1,1);
		
		this.gameObject.transform.Find("Brazo2").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Brazo2").transform.localPosition.y,0);
		this.gameObject.transform.Find("Brazo2").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Brazo2").transform.localScale = new Vector3(1,1,1);
		
		this.gameObject.transform.Find("Cara").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Cara").transform.localPosition.y,0);
		this.gameObject.transform.Find("Cara").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Cara").transform.localScale = new Vector3(1,1,1);
		
		this.gameObject.transform.Find("Cuerpo").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Cuerpo").transform.localPosition.y,0);
		this.gameObject.transform.Find("Cuerpo").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Cuerpo").transform.localScale = new Vector3(1,1,1);
		
		this.gameObject.transform.Find("Pelo").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Pelo").transform.localPosition.y,0);
		this.gameObject.transform.Find("Pelo").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Pelo").transform.localScale = new Vector3(1,1,1);
		
		this.gameObject.transform.Find("Pelo1").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Pelo1").transform.localPosition.y,0);
		this.gameObject.transform.Find("Pelo1").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Pelo1").transform.localScale = new Vector3(1,1,1);
		
		this.gameObject.transform.Find("Pie1").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Pie1").transform.localPosition.y,0);
		this.gameObject.transform.Find("Pie1").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Pie1").transform.localScale = new Vector3(1,1,1);
		
		this.gameObject.transform.Find("Pie2").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Pie2").transform.localPosition.y,0);
		this.gameObject.transform.Find("Pie2").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Pie2").transform.localScale = new Vector3(1,1,1);
		
		this.gameObject.transform.Find("Brazo1").animation.Play("SaltoBrazo1");
		this.gameObject.transform.Find("Brazo2").animation.Play("SaltoBrazo2");
		this.gameObject.transform.Find("Cara").animation.Play("SaltoCara");
		this.gameObject.transform.Find("Cuerpo").animation.Play("SaltoCuerpo");
		this.gameObject.transform.Find("Pelo").animation.Play("SaltoPelo");
		this.gameObject.transform.Find("Pelo1").animation.Play("SaltoPelo1");
		this.gameObject.transform.Find("Pie1").animation.Play("SaltoPie1");
		this.gameObject.transform.Find("Pie2").animation.Play("SaltoPie2");
		
	}
	/// <summary>
	/// Works like the parameterless BoteAtacado except for Brazo1's clip: true plays SaltoBrazo1
	/// and false plays SaltoBrazo1Enemy.
	/// </summary>
	public void BoteAtacado(bool Player)
	{
		ModoAtacando=true;
		this.gameObject.transform.Find("Brazo1").animation.Rewind();
		this.gameObject.transform.Find("Brazo2").animation.Rewind();
		this.gameObject.transform.Find("Cara").animation.Rewind();
		this.gameObject.transform.Find("Cuerpo").animation.Rewind();
		this.gameObject.transform.Find("Pelo").animation.Rewind();
		this.gameObject.transform.Find("Pie1").animation.Rewind();
		this.gameObject.transform.Find("Pie2").animation.Rewind();
		
		this.gameObject.transform.Find("Brazo1").animation.Stop();
		this.gameObject.transform.Find("Brazo2").animation.Stop();
		this.gameObject.transform.Find("Cara").animation.Stop();
		this.gameObject.transform.Find("Cuerpo").animation.Stop();
		this.gameObject.transform.Find("Pelo").animation.Stop();
		this.gameObject.transform.Find("Pie1").animation.Stop();
		this.gameObject.transform.Find("Pie2").animation.Stop();
		
		this.gameObject.transform.Find("Brazo1").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Brazo1").transform.localPosition.y,0);
		this.gameObject.transform.Find("Brazo1").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Brazo1").transform.localScale = new Vector3(1,1,1);
		
		this.gameObject.transform.Find("Brazo2").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Brazo2").transform.localPosition.y,0);
		this.gameObject.transform.Find("Brazo2").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Brazo2").transform.localScale = new Vector3(1,1,1);
		
		this.gameObject.transform.Find("Cara").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Cara").transform.localPosition.y,0);
		this.gameObject.transform.Find("Cara").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Cara").transform.localScale = new Vector3(1,1,1);
		
		this.gameObject.transform.Find("Cuerpo").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Cuerpo").transform.localPosition.y,0);
		this.gameObject.transform.Find("Cuerpo").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Cuerpo").transform.localScale = new Vector3(1,1,1);
		
		this.gameObject.transform.Find("Pelo").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Pelo").transform.localPosition.y,0);
		this.gameObject.transform.Find("Pelo").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Pelo").transform.localScale = new Vector3(1,1,1);
		
		this.gameObject.transform.Find("Pelo1").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Pelo1").transform.localPosition.y,0);
		this.gameObject.transform.Find("Pelo1").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Pelo1").transform.localScale = new Vector3(1,1,1);
		
		this.gameObject.transform.Find("Pie1").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Pie1").transform.localPosition.y,0);
		this.gameObject.transform.Find("Pie1").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Pie1").transform.localScale = new Vector3(1,1,1);
		
		this.gameObject.transform.Find("Pie2").transform.localPosition = new Vector3(0,this.gameObject.transform.Find("Pie2").transform.localPosition.y,0);
		this.gameObject.transform.Find("Pie2").transform.localRotation = Quaternion.Euler(0,0,0);
		this.gameObject.transform.Find("Pie2").transform.localScale = new Vector3(1,1,1);
		if(Player)
		{
			this.gameObject.transform.Find("Brazo1").animation.Play("SaltoBrazo1");
		}
		else
		{
			this.gameObject.transform.Find("Brazo1").animation.Play("SaltoBrazo1Enemy");
		}
		this.gameObject.transform.Find("Brazo2").animation.Play("SaltoBrazo2");
		this.gameObject.transform.Find("Cara").animation.Play("SaltoCara");
		this.gameObject.transform.Find("Cuerpo").animation.Play("SaltoCuerpo");
		this.gameObject.transform.Find("Pelo").animation.Play("SaltoPelo");
		this.gameObject.transform.Find("Pelo1").animation.Play("SaltoPelo1");
		this.gameObject.transform.Find("Pie1").animation.Play("SaltoPie1");
		this.gameObject.transform.Find("Pie2").animation.Play("SaltoPie2");
	}
	/// <summary>
	/// The only code shown that clears ModoAtacando. Nothing in this class calls it, so leaving
	/// attack mode depends on it being invoked from outside the class.
	/// </summary>
	void DesactivarModoAtaque()
	{
		ModoAtacando=false;
	}
	/// <summary>
	/// Pressing A flips Sexo between "Chica" and "Chico" and triggers a full rebuild through
	/// CambioTexturas.
	/// </summary>
	void Update () 
	{
		if(Input.GetKeyDown(KeyCode.A))
		{
			if(Sexo=="Chica")
			{
				Sexo="Chico";
			}
			else
			{
				Sexo="Chica";
			}
			CambioTexturas();
		}
	}
	/// <summary>
	/// Turns a per-axis direction into a facing and rebuilds only when the facing changes. Only -1
	/// and 1 on an axis pick a facing. Changes are detected per axis against the previous call, so
	/// repeated identical input does nothing. For example, (1,0) sets "Derecha" and rebuilds, a
	/// second (1,0) is skipped, (0,0) switches to "Idle", and a later (1,0) rebuilds again because
	/// DirectXAnt is now 0.
	/// </summary>
	public void DirectionTexture(int DirectX,int DirectY)
	{
		if(!ModoAtacando)
		{
			// Horizontal input counts only when vertical input is zero, and vertical input only
			// when horizontal input is zero. Diagonal input such as (1,1) matches no branch and
			// only updates the stored previous values.
			if(DirectX!=0 && DirectXAnt!=DirectX && DirectY==0)
			{
				if(DirectX==-1)
				{
					Direccion="Izquierda";
					
					CambioTexturas();
				}
				else if(DirectX==1)
				{
					Direccion="Derecha";
					
					CambioTexturas();
				}
				// The chosen facing is remembered so an idle rebuild can reuse its textures and
				// limb swap.
				DireccionAnterior=Direccion;
			}
			else if(DirectY!=0 && DirectYAnt!=DirectY && DirectX==0)
			{
				if(DirectY==-1)
				{
					Direccion="Frente";
					
					CambioTexturas();
				}
				else if(DirectY==1)
				{
					Direccion="Detras";
					
					CambioTexturas();
				}
				DireccionAnterior=Direccion;
			}
			else if(DirectX==0 && DirectY==0)
			{
				// Idle causes one rebuild. Further (0,0) calls find Direccion already "Idle" and
				// do nothing. DireccionAnterior is left unchanged, so the idle pose faces the last
				// direction walked.
				if(Direccion!="Idle")
				{
					Direccion="Idle";
					
					CambioTexturas();
				}
			}
			// These values are stored only outside attack mode, so the first input after an attack
			// is compared with the input from before the attack.
			DirectXAnt=DirectX;
			DirectYAnt=DirectY;
		}
	}
}
