/*
 * Controls the player's avatar on a tile map: it spawns the avatar on the background grid, turns a
 * requested direction into a one-tile step handed to the MovePerson component, and reacts to what
 * lies on or next to the reached tile. Positions are kept as screen-relative Xtile/Ytile and
 * turned into map indices by adding the current map's DesfaseX/DesfaseY before any lookup.
 * getMyCorners fills the CanUp/CanDown/CanLeft/CanRight flags that moveChar and UpdateCaminando
 * read right after calling it. Edges and doors repaint the map, and collision checks can start a
 * battle, a story scene, an item pickup or a grass encounter.
 */
using UnityEngine;
using Prime31;

public class Character : MonoBehaviour
{
	public int Xtile; // numero de personaje desde la izquierda
	public int Ytile; // numero de personaje desde arriba

	public GameObject GameObjectCharacter;
	public GameObject FondoTiles;

	public float Ancho = AventuraManager.TileAnchura; // Anchura y Altura de los tiles
	public float Alto = AventuraManager.TileAltura; // ANCHURA Y ALTURA DE CADA TILE

	public float AcumulatedDesfaseX;
	public float AcumulatedDesfaseY;

	public float speed = 12f;
	public int DireccionX = 0;
	public int DireccionY = 0;
	public float Contador = 0;
	public float TiempoCaminando = 0.5f; // en segundos
	
	public Vector3 HaciaDondevoy;
	
	
	
	public int MaximoBordes = 5;//Tiene que ser impar

	public int downY;
	public int upY;
	public int leftX;
	public int rightX;

	public bool upleft;
	public bool downleft;
	public bool upright;
	public bool downright;


	public int CanDown; // 0 no puede ir, 1 puede ir , 2 ir a otro mapa
	public int CanUp; // 0 no puede ir, 1 puede ir , 2 ir a otro mapa
	public int CanRight; // 0 no puede ir, 1 puede ir , 2 ir a otro mapa
	public int CanLeft; // 0 no puede ir, 1 puede ir , 2 ir a otro mapa
	
	
	/// <summary>
	/// Movement state string; UpdateCaminando only acts on one exact walking value, and the stop
	/// paths write "Quieto".
	/// </summary>
	public string Estado = "Quieto";
	/// <summary>
	/// Static, so shared by all Character instances: the tile held before the last SetPosTiles
	/// step, used by MoverPersonajeCeldaAnterior to step back.
	/// </summary>
	public static int OldTilex;
	public static int OldTiley;
	/// <summary>
	/// Static map coordinates of the last cell CalcularColisionesEnemigos processed; stairs fire
	/// only when the current cell differs from it, so standing on a stair does not repeat the map
	/// change.
	/// </summary>
	public static int AntTilex;
	public static int AntTiley;
	
	
	
	public GameObject ObjP;
	
	public int lastdirx = 0;
	public int lastdiry;
	
	/// <summary>
	/// Flattened map index (x + y * VisibleAncho) of the last grass cell that rolled for a wild
	/// encounter; starts at 0.
	/// </summary>
	public int OldActCCz = 0;
	
	public int[] PersonajeCuerpo = new int[9];
	
	
	
	/// <summary>
	/// Spawns the avatar prefab at FondoTiles' position and snaps it onto cell (Xtile2, Ytile2).
	/// FondoTiles must already hold its child cells, because MoverPersonajeCelda looks one up by
	/// name.
	/// </summary>
	public Character (int Xtile2, int Ytile2)
	{
		Xtile = Xtile2; // Coordenada del personaje si estamos en el tile 0, su coordenada 0 2 si estamos en el tile 1 sera 4+2 etc
		Ytile = Ytile2;
		
		FondoTiles = GameObject.Find("FondoTiles");

		GameObjectCharacter = (GameObject)GameObject.Instantiate(Resources.Load("Tiles/Character"), new Vector3(FondoTiles.transform.position.x, FondoTiles.transform.position.y, FondoTiles.transform.position.z), Quaternion.Euler(90f, 180f, 0f));
		// The fixed name "Character" is what ActivarParametrosBatalla and PersonaIdle search for
		// with GameObject.Find.
		GameObjectCharacter.transform.name = "Character";
		ObjP = GameObjectCharacter;
		// The prefab holds CharacterTexture, whose Start loads the avatar's look before the first step.
		GameObjectCharacter.GetComponent<CharacterTexture>();
		
		MoverPersonajeCelda (Xtile2, Ytile2);
	}

	public void TexturizarPersonaje (){

	}
	/// <summary>
	/// Places the avatar on screen cell (column StartCeldaX, row StartCeldaY) by finding the
	/// FondoTiles child named "row-column"; for example (3, 2) looks up "2-3". A pair with no such
	/// child makes Transform.Find return null and the .gameObject access throw.
	/// </summary>
	public void MoverPersonajeCelda (int StartCeldaX, int StartCeldaY){
		
		GameObject CeldaObjetoActual = FondoTiles.transform.Find (StartCeldaY + "-" + StartCeldaX).gameObject;
			GameObjectCharacter.transform.position = new Vector3 (CeldaObjetoActual.transform.position.x, CeldaObjetoActual.transform.position.y, CeldaObjetoActual.transform.position.z -1f);
			
			
		Xtile = StartCeldaX; // Coordenada del personaje si estamos en el tile 0, su coordenada 0 2 si estamos en el tile 1 sera 4+2 etc
		Ytile = StartCeldaY;
	}

	/// <summary>
	/// Undoes the last SetPosTiles step by placing the avatar back on the static OldTilex/OldTiley
	/// cell and restoring Xtile/Ytile from it.
	/// </summary>
	public void MoverPersonajeCeldaAnterior (){
		
		GameObject CeldaObjetoActual = FondoTiles.transform.Find (OldTiley + "-" + OldTilex).gameObject;
		GameObjectCharacter.transform.position = new Vector3 (CeldaObjetoActual.transform.position.x, CeldaObjetoActual.transform.position.y, CeldaObjetoActual.transform.position.z-1f);
		
		
		Xtile = OldTilex; // Coordenada del personaje si estamos en el tile 0, su coordenada 0 2 si estamos en el tile 1 sera 4+2 etc
		Ytile = OldTiley;
	}
	
	 
	/// <summary>
	/// Takes map coordinates (screen tile plus offset) and classifies each neighbour: 2 when it
	/// would be one past the visible window's edge, 1 when it is inside and walkable, otherwise 0.
	/// Example: with VisibleAlto 10 and DesfaseY 0, y = 9 gives downY = 10, so CanDown = 2.
	/// </summary>
	public void getMyCorners (int x, int y)
	{ 

		downY = y+1;
			upY = y-1;
			leftX = x-1;
			rightX = x+1;
			
			if (downY == AventuraManager.MiMapa.VisibleAlto + AventuraManager.MiMapa.DesfaseY) {
				CanDown = 2;
			} else if (downY < AventuraManager.MiMapa.VisibleAlto + AventuraManager.MiMapa.DesfaseY && AventuraManager.MiMapa.Tiles[x,downY].Caminable){
				CanDown = 1;
			} else {
				CanDown = 0;
			}
			// The first test catches upY == DesfaseY - 1, so the walkable branch only runs for upY
			// >= DesfaseY; the left check works the same way.
			if (upY == AventuraManager.MiMapa.DesfaseY - 1) {
				CanUp = 2;
			} else if (upY >= 0 + AventuraManager.MiMapa.DesfaseY - 1 && AventuraManager.MiMapa.Tiles[x,upY].Caminable){
				CanUp = 1;
			} else {
				CanUp = 0;
			}
			if (rightX == AventuraManager.MiMapa.VisibleAncho + AventuraManager.MiMapa.DesfaseX) {
				CanRight = 2;
			} else if(rightX < AventuraManager.MiMapa.VisibleAncho + AventuraManager.MiMapa.DesfaseX && (AventuraManager.MiMapa.Tiles[rightX,y].Caminable || AventuraManager.MiMapa.Tiles[rightX,y].TipoObjeto == "Puerta")){
				CanRight = 1;
			} else {
				CanRight = 0;
			}
			if (leftX == AventuraManager.MiMapa.DesfaseX - 1) {
				CanLeft = 2;
			} else if (leftX >= 0 + AventuraManager.MiMapa.DesfaseX - 1 && AventuraManager.MiMapa.Tiles[leftX,y].Caminable){
				CanLeft = 1;
			} else {
				CanLeft = 0;
			}
			
	 }
	
	 public void CalculateXtileYTile (int dirx, int diry)
	 {
	 }

	 public void MovimientoDinamico (int dirx, int diry)
	 {
	 }

	
	
	 
	 /// <summary>
	 /// Records the current tile in OldTilex/OldTiley, then moves one tile, with horizontal input
	 /// taking priority over vertical. dry = 1 lowers Ytile because rows count down from the top;
	 /// dry = -1 raises it. Afterwards the grass effect is stopped and the new surroundings are
	 /// checked for stairs, enemies, items and grass.
	 /// </summary>
	 public void SetPosTiles(int drx, int dry)
	 {

		OldTilex = Xtile;
		OldTiley = Ytile;

		if (drx == 1) 
		{
			Xtile++;
		}
		else if (drx == -1) 
		{
			Xtile--;	
		}
		else if (dry == 1) 
		{
			Ytile--;
		}
		else if (dry == -1) 
		{
			Ytile++;
		}

		Hierbas.ParaHierbas();

		CalculateXtileYTile(drx,dry);
		
		CalcularColisionesEnemigos(drx,dry);
		
	 }
	 
	 
	 
	 /// <summary>
	 /// Starts one step in the requested direction unless MovePerson is still animating the
	 /// previous one. An open neighbour (flag 1) gets a target one world unit away, matching the
	 /// grid's 1-unit cell spacing; y + diry works because diry = -1 means down and rows lie at
	 /// negative y. A blocked neighbour only turns the sprite and runs the collision checks in
	 /// place, which is how adjacent enemies are engaged. A flag of 2 changes map when the current
	 /// tile is a walkable "Puerta", using that tile's CaracteristicasObjeto as the map number.
	 /// </summary>
	 public void moveChar(int dirx, int diry)
    {
		
		CalculateXtileYTile(dirx,diry);
		
    	// Calculamos en que tile estamos, le sumamos los desfases que haya habido si nos salimos del mapa:
    	int _X = Xtile + AventuraManager.MiMapa.DesfaseX;
    	int _Y = Ytile + AventuraManager.MiMapa.DesfaseY; 
		
		getMyCorners(_X, _Y);
		
		float auxX = 0.0f;
		float auxY = 0.0f;
		
		// Mueve set means a step is under way; new direction input is ignored until it is false.
		if (!(ObjP.transform.GetComponent("MovePerson")as MovePerson).Mueve) {
			
			// Si el personaje quiere moverse hacia abajo y el siguiente tile esta libre:
			if(diry == -1 && CanDown == 1)
			{ 
				auxY = 0.0f;
				(ObjP.transform.GetComponent("MovePerson")as MovePerson).diry = diry;
				(ObjP.transform.GetComponent("MovePerson")as MovePerson).dirx = 0;

				(ObjP.transform.GetComponent("MovePerson")as MovePerson).Mueve = true;
				(ObjP.transform.GetComponent("MovePerson")as MovePerson).targetPosition = new Vector3  (ObjP.transform.localPosition.x, ObjP.transform.localPosition.y + diry, ObjP.transform.localPosition.z);
				
			}
			else if(diry == -1 && CanDown != 1)
			{
				// Shows the facing sprite for the blocked direction, then the neutral one.
				ObjP.GetComponent<CharacterTexture>().DirectionTexture (0, -1);
				ObjP.GetComponent<CharacterTexture>().DirectionTexture (0, 0);
				
				CalcularColisionesEnemigos (dirx, diry);
			}
			
			// Si queremos ir a otro mapa hacia abajo:
			if(diry == -1 && CanDown == 2){
				
				if(AventuraManager.MiMapa.Tiles[_X,_Y].Caminable && AventuraManager.MiMapa.Tiles[_X,_Y].TipoObjeto == "Puerta"){
					
					MoverAOtroMapa (AventuraManager.MiMapa.Tiles[_X,_Y]);
				}
			}
			
			// Para arriba:
			
			if(diry == 1 && CanUp == 1)
			{ 
				auxY = 0.0f;
				(ObjP.transform.GetComponent("MovePerson")as MovePerson).diry = diry;
				(ObjP.transform.GetComponent("MovePerson")as MovePerson).dirx = 0;

				(ObjP.transform.GetComponent("MovePerson")as MovePerson).Mueve = true;
				(ObjP.transform.GetComponent("MovePerson")as MovePerson).targetPosition = new Vector3  (ObjP.transform.localPosition.x, ObjP.transform.localPosition.y + diry, ObjP.transform.localPosition.z);
				
			}
			else if(diry == 1 && CanUp != 1)
			{
				ObjP.GetComponent<CharacterTexture>().DirectionTexture (0, 1);
				ObjP.GetComponent<CharacterTexture>().DirectionTexture (0, 0);
				
				CalcularColisionesEnemigos (dirx, diry);
			}
			
			// Hacia arriba
			if(diry == 1 && CanUp == 2){
				
					if(AventuraManager.MiMapa.Tiles[_X,_Y].Caminable && AventuraManager.MiMapa.Tiles[_X,_Y].TipoObjeto == "Puerta"){
					
					MoverAOtroMapa (AventuraManager.MiMapa.Tiles[_X,_Y]);
				}
			}
		
			// Para izquierda:
			if(dirx == -1 && CanLeft == 1)
			{ 
			
				auxX = 0.0f;
					
				(ObjP.transform.GetComponent("MovePerson")as MovePerson).diry = 0;
				(ObjP.transform.GetComponent("MovePerson")as MovePerson).dirx = dirx;
				(ObjP.transform.GetComponent("MovePerson")as MovePerson).Mueve = true;
				(ObjP.transform.GetComponent("MovePerson")as MovePerson).targetPosition = new Vector3  (ObjP.transform.localPosition.x + dirx, ObjP.transform.localPosition.y, ObjP.transform.localPosition.z);
				
			}
			else if(dirx == -1 && CanLeft != 1)
			{
				ObjP.GetComponent<CharacterTexture>().DirectionTexture (-1, 0);
				ObjP.GetComponent<CharacterTexture>().DirectionTexture (0, 0);
				
				CalcularColisionesEnemigos (dirx, diry);
			}
			
			// Si queremos ir a otro mapa hacia la izquierda:
			if(dirx == -1 && CanLeft == 2){
				
				if(AventuraManager.MiMapa.Tiles[_X,_Y].Caminable && AventuraManager.MiMapa.Tiles[_X,_Y].TipoObjeto == "Puerta"){
					
					MoverAOtroMapa (AventuraManager.MiMapa.Tiles[_X,_Y]);
				}
			}
			
				
			// Si el personaje quiere moverse hacia la derecha y el siguiente tile esta libre:
			if(dirx == 1 && CanRight == 1)
			{ 
			
				auxX = 0.0f;
				
				(ObjP.transform.GetComponent("MovePerson")as MovePerson).diry = 0;
				(ObjP.transform.GetComponent("MovePerson")as MovePerson).dirx = dirx;

				(ObjP.transform.GetComponent("MovePerson")as MovePerson).Mueve = true;
				(ObjP.transform.GetComponent("MovePerson")as MovePerson).targetPosition = new Vector3  (ObjP.transform.localPosition.x + dirx, ObjP.transform.localPosition.y, ObjP.transform.localPosition.z);
				
			}
			else if(dirx == 1 && CanRight != 1)
			{
				ObjP.GetComponent<CharacterTexture>().DirectionTexture (1, 0);
				ObjP.GetComponent<CharacterTexture>().DirectionTexture (0, 0);
				
				CalcularColisionesEnemigos (dirx, diry);
			}
		}
		
		if(dirx == 1 && CanRight == 2){

				if(AventuraManager.MiMapa.Tiles[_X,_Y].Caminable && AventuraManager.MiMapa.Tiles[_X,_Y].TipoObjeto == "Puerta"){
					
					MoverAOtroMapa (AventuraManager.MiMapa.Tiles[_X,_Y]);
				}
			}
		
		
		
	}
	 
	 /// <summary>
	 /// Leaves for the map numbered by the tile's CaracteristicasObjeto: clears the grass effect
	 /// first, repaints the new map (Espuerta true mirrors the avatar to the opposite edge, false
	 /// leaves it on its cell) and leaves the avatar in "Quieto".
	 /// </summary>
	 private void MoverAOtroMapa(Tile CeldaDestino, bool Espuerta = true)
	 {
			int MapaADondeIr = CeldaDestino.CaracteristicasObjeto;

			// Al cambiar de mapa, forzozamente se resetea:
			MovHierb.QuitarHierbas ();
			
			RepintamosMapaConNumero(MapaADondeIr, Espuerta);
		
			Estado = "Quieto";
	 }
	 
	 private void Update()
	 {
	 }
	
		
		
	
	
	 /// <summary>
	 /// Per-frame walk step, acting only while Estado holds the walking value: requests the next
	 /// step, recomputes the neighbour flags at the current tile, then continues, scrolls the view
	 /// or stops, and finally clears each axis whose HaciaDondevoy target is within a quarter tile.
	 /// </summary>
	 public void UpdateCaminando ()
	 {
			if (Estado == "Caminandorr") { // Movemos al personaje
			
				moveChar (DireccionX, DireccionY);
				
				// Cuando llegemos a los limites de las esquinitas del tile actual:
				
				Vector3 tile = GameObjectCharacter.transform.position;
				Debug.Log("2PosicionPersonaje"+tile);
				CalculateXtileYTile (DireccionX, DireccionY);
				
				int _X = Xtile+AventuraManager.MiMapa.DesfaseX;
				int _Y = Ytile+AventuraManager.MiMapa.DesfaseY;
				
				getMyCorners (_X, _Y); // dentro esta CanDown,Canup,CanRight, CanLeft
				
				// Si ya no puede ir a la direccion que estaba caminando y no es un limite tipo 2:
				if((DireccionY == -1 && CanDown == 1) || (DireccionY == 1 && CanUp == 1) || (DireccionX == -1 && CanLeft == 1) || (DireccionX == 1 && CanRight == 1))
				{	
				}
			
				// Si no puede ir a la direccion que estaba caminando y es de tipo 2 :
				else if((CanDown == 2) || (CanUp == 2) || (CanLeft == 2) || (CanRight == 2)){
					
					
					RepintamosMapa(DireccionX,DireccionY);
					DireccionX = 0; DireccionY = 0;
					
					Estado = "Quieto";
					
				
				}
				// Si no puede ir a la direccion que estaba caminando y no es de tipo 2 o ningun tipo:
				else{
					
					// Le quitamos la direccion para que se quede quieto:
					DireccionX = 0; DireccionY = 0;

				}
				
				
				
				// Si hemos llegado al destino señalado X:
				if(Mathf.Abs(HaciaDondevoy.x - tile.x) < AventuraManager.TileAnchura/4) // El tile entrante es 1 unidad de ancho
				{
					DireccionX = 0;
				}
				// Si hemos llegado al destino señalado Y:
				if(Mathf.Abs(HaciaDondevoy.y - tile.y) < AventuraManager.TileAltura/4) // El tile entrante es 1 unidad de alto
				{
					DireccionY = 0;
				}
				
				// Al final si llegamos a destino en X e Y ponemos a 0 las direcciones y el contador y le damos estado Quieto, 
				// que como quieto comprobara que estamos en un limite de esquina derecho izquierdo, izquierdo derecho, 2 - ...
				if(DireccionX == 0 && DireccionY == 0){
					Contador = 0; 
					Estado = "Quieto"; 
					DireccionX = 0;
					DireccionY = 0;
				}
					
				 }	// cierre estado Caminando
			
	 }
	 
	 
	 
	 
	 
	 /// <summary>
	 /// Moves to the map numbered Mapa. With Espuerta the avatar is mirrored to the opposite side;
	 /// horizontal edges are tested before vertical ones, so only one coordinate wraps. Example
	 /// with VisibleAncho 15: _X = 14 becomes 14 - 14 = 0, and _X = 0 becomes 14. Old icons are
	 /// cleared before the zone reload and map swap, then the new map is painted, flags recomputed
	 /// and the position saved.
	 /// </summary>
	 public void RepintamosMapaConNumero (int Mapa, bool Espuerta = true)
	 {
				// Calcular los numeros de x,y:
				int _X = Xtile+AventuraManager.MiMapa.DesfaseX;
				int _Y = Ytile+AventuraManager.MiMapa.DesfaseY;
				
				
				if (Espuerta)
				{
					if(_X >= AventuraManager.MiMapa.VisibleAncho - 1){
						
						_X = _X - (AventuraManager.MiMapa.VisibleAncho - 1);	
					}	
					else if (_X <= 0) {
						_X = _X + (AventuraManager.MiMapa.VisibleAncho - 1);
					}
					
					// Caso vertical:
					else if(_Y >= AventuraManager.MiMapa.VisibleAlto - 1){
						
						_Y = _Y - (AventuraManager.MiMapa.VisibleAlto - 1 );	
					}		
					else if (_Y <= 0) {
						_Y = _Y + (AventuraManager.MiMapa.VisibleAlto - 1);
					}
					// The wrapped values are passed as screen cell indices and become the new
					// Xtile/Ytile.
					MoverPersonajeCelda (_X,_Y);
				}
				
				AventuraManager.MiMapa.BorrarObjetos(); // Parar que quitemos los iconos de encima del teléfono
				
				Mapas.RecargarSiEsZonanueva (Mapa);
				
				Mapa MapaPj = Mapas.DameMapa (Mapa);
				
				AventuraManager.MiMapa = MapaPj;
				
				AventuraManager.MiMapa.PintarMapa(true); // Pintamos el Mapa ya recargado
				
				getMyCorners (_X,_Y);
				CalculateXtileYTile (0, 0);

				// Saves with the new map's Id and offsets, because MiMapa has already been
				// replaced.
				SavePosition (); // Salvamos la posicion
	 
	 }
	 
	 
	  /// <summary>
	  /// Scrolls the current map by one visible screen in the walking direction: the offset changes
	  /// by VisibleAncho or VisibleAlto and the screen tile moves back by that size minus 2.
	  /// Example with VisibleAncho 15 walking right from Xtile 14: DesfaseX grows by 15 and Xtile
	  /// becomes 14 - 13 = 1. The parameters shadow the DireccionX/DireccionY fields.
	  /// </summary>
	  public void RepintamosMapa (int DireccionX, int DireccionY)
	 {
			
			if(DireccionX == -1){
				AventuraManager.MiMapa.DesfaseX = AventuraManager.MiMapa.DesfaseX - AventuraManager.MiMapa.VisibleAncho;
				Xtile = Xtile + (AventuraManager.MiMapa.VisibleAncho - 2);
			}
			else if (DireccionX == 1) {
				AventuraManager.MiMapa.DesfaseX = AventuraManager.MiMapa.DesfaseX + AventuraManager.MiMapa.VisibleAncho;
				Xtile = Xtile - (AventuraManager.MiMapa.VisibleAncho - 2);
			}
			else if (DireccionY == -1) {
				// Walking down (DireccionY = -1) increases DesfaseY, since rows grow downward.
				AventuraManager.MiMapa.DesfaseY = AventuraManager.MiMapa.DesfaseY + AventuraManager.MiMapa.VisibleAlto;
				Ytile = Ytile - (AventuraManager.MiMapa.VisibleAlto - 2);
			}
			else if (DireccionY == 1) {
				AventuraManager.MiMapa.DesfaseY = AventuraManager.MiMapa.DesfaseY - AventuraManager.MiMapa.VisibleAlto;
				Ytile = Ytile + (AventuraManager.MiMapa.VisibleAlto - 2);
			}
			
		
				MoverPersonajeCelda (Xtile,Ytile);
				
				
				
			AventuraManager.MiMapa.BorrarObjetos(); // Parar que quitemos los iconos de encima del teléfono
				
				AventuraManager.MiMapa.PintarMapa(false);
				
				
				// Le indicamos al personaje que tiene que calcular los tiles con el nuevo mapa en que se encuentra aora:
				 CalculateXtileYTile (DireccionX, DireccionY);
				
				// Calcular los numeros de x,y:
				int _X = Xtile+AventuraManager.MiMapa.DesfaseX;
				int _Y = Ytile+AventuraManager.MiMapa.DesfaseY;
				

				  getMyCorners (_X, _Y);
				
				
				
	 }
	 
	 /// <summary>
	 /// Looks at the current cell and its four neighbours and reacts to the first match in priority
	 /// order: stairs under the avatar, then ordinary enemies below/above/left/right, then final
	 /// enemies in the same order. Item pickup and grass are checked separately afterwards, and
	 /// grass is skipped when a battle or story started here. Cells outside 0..VisibleAncho-1 and
	 /// 0..VisibleAlto-1 become a placeholder tile whose type matches none of the checks, so
	 /// out-of-range indices never read Tiles.
	 /// </summary>
	 private void CalcularColisionesEnemigos(int dirx, int diry){
		int _X = Xtile+AventuraManager.MiMapa.DesfaseX;
    	int _Y = Ytile+AventuraManager.MiMapa.DesfaseY; 
			
		int ZonaId = AventuraManager.MiMapa.ZonaId;
		
		bool SeHanCalculado = false;
		
		Tile TileNULL = new Tile(-1,-1,0,false,"NO",0);
		
		Tile CeldaActual;
		
		
		if(_X < 0 || _Y < 0 || _X >= AventuraManager.MiMapa.VisibleAncho || _Y >= AventuraManager.MiMapa.VisibleAlto){
			CeldaActual = TileNULL;
		}
		else{
			CeldaActual = AventuraManager.MiMapa.Tiles[_X,_Y];
		}
		
		Tile CeldaAbajo;
		
		if(_X < 0 || _Y+1 < 0 || _X >= AventuraManager.MiMapa.VisibleAncho || _Y+1 >= AventuraManager.MiMapa.VisibleAlto){
			CeldaAbajo = TileNULL;
		}
		else{
			CeldaAbajo = AventuraManager.MiMapa.Tiles[_X,_Y + 1];
		}
		
		Tile CeldaArriba;
		
		if(_X < 0 || _Y-1 < 0 || _X >= AventuraManager.MiMapa.VisibleAncho || _Y-1 >= AventuraManager.MiMapa.VisibleAlto){
			CeldaArriba = TileNULL;
		}
		else{
			CeldaArriba = AventuraManager.MiMapa.Tiles[_X,_Y - 1];
		}
		
		Tile CeldaIzquierda;
		
		if(_X-1 < 0 || _Y < 0 || _X-1 >= AventuraManager.MiMapa.VisibleAncho || _Y >= AventuraManager.MiMapa.VisibleAlto){
			CeldaIzquierda = TileNULL;
		}
		else{
			CeldaIzquierda = AventuraManager.MiMapa.Tiles[_X-1,_Y];
		}
		
		Tile CeldaDerecha;
		
		if(_X+1 < 0 || _Y < 0 || _X+1 >= AventuraManager.MiMapa.VisibleAncho || _Y >= AventuraManager.MiMapa.VisibleAlto){
			CeldaDerecha = TileNULL;
		}
		else{
			CeldaDerecha = AventuraManager.MiMapa.Tiles[_X+1,_Y];
		}
		
		if (CeldaActual.TipoObjeto == "Escalera") {
			
			Debug.Log("CeldaActual.TipoObjeto"+CeldaActual.TipoObjeto);
			
			if (AntTilex != _X || AntTiley != _Y) {
					Debug.Log ("DentroTipoObjeto"+CeldaActual.CaracteristicasObjeto);
					
					// A value of 999 shows a localized message instead of changing map; any other
					// value is the destination map number, passed without mirroring.
					if (CeldaActual.CaracteristicasObjeto == 999) {
						Alert.showAlert (IdiomaManager.GetTextMulti ("MasNiveles", 20));
					} else {
                        MoverAOtroMapa (CeldaActual, false);
					}
			}
			
		}
		else if (CeldaAbajo.TipoObjeto == "Enemigo" && CeldaAbajo.Activo && CeldaAbajo.CaracteristicasObjeto == 0) {
			dirx = 0;
			diry = 0;
			
			Estado = "Quieto";
			BattleManager.iniciabatalla(AventuraManager.ZonaActual, "fight", null, -1, 1, _X, _Y + 1, AventuraManager.MiMapa.Id);
			
			ActivarParametrosBatalla();
			
			SeHanCalculado = true;
			PersonaIdle();
		}
		

		else if (CeldaArriba.TipoObjeto == "Enemigo" && CeldaArriba.Activo  && CeldaArriba.CaracteristicasObjeto == 2) {
			dirx = 0;
			diry = 0;
			Estado = "Quieto";
			BattleManager.iniciabatalla(AventuraManager.ZonaActual, "fight", null, -1, 1, _X, _Y - 1, AventuraManager.MiMapa.Id);
			
			ActivarParametrosBatalla();
			
			SeHanCalculado = true;
			PersonaIdle();
		}
			

		
		else if ( CeldaIzquierda.TipoObjeto == "Enemigo" && CeldaIzquierda.Activo  && CeldaIzquierda.CaracteristicasObjeto == 1) {
			dirx = 0;
			diry = 0;
			Estado = "Quieto";
			BattleManager.iniciabatalla(AventuraManager.ZonaActual, "fight", null, -1, 1, _X - 1, _Y, AventuraManager.MiMapa.Id);
			
			ActivarParametrosBatalla();
			
			SeHanCalculado = true;
			PersonaIdle();
		}
		

		else if (CeldaDerecha.TipoObjeto == "Enemigo" && CeldaDerecha.Activo && CeldaDerecha.CaracteristicasObjeto == 3) {
			dirx = 0;
			diry = 0;
			Estado = "Quieto";
			BattleManager.iniciabatalla(AventuraManager.ZonaActual, "fight", null, -1, 1, _X + 1, _Y, AventuraManager.MiMapa.Id);
			
			ActivarParametrosBatalla();
			
			SeHanCalculado = true;
			PersonaIdle();
		}
		
		// Enemigos Finales: -----------------------------------------------
		else if (CeldaAbajo.TipoObjeto == "Enemigo Final" && CeldaAbajo.Activo) {
			dirx = 0;
			diry = 0;
			Estado = "Quieto";
			
			string[] Cadena = UsersManager.CargarCadenaEnemigoFinal (CeldaAbajo.CaracteristicasObjeto);
			int ActivarHistoria = int.Parse (Cadena [3].ToString());
			int NumeroHistoria = int.Parse (Cadena [4].ToString());
			
			if (ActivarHistoria != 0) {
				
				HistoriaManager.SetHistoria (ActivarHistoria, NumeroHistoria, Cadena, AventuraManager.ZonaActual, "fight", null, CeldaAbajo.CaracteristicasObjeto, 1, _X, _Y + 1, AventuraManager.MiMapa.Id);
				JuegoManager.Pantalla = "Historia";
			}
			else{
				BattleManager.iniciabatalla(AventuraManager.ZonaActual, "fight", null, CeldaAbajo.CaracteristicasObjeto, 1, _X, _Y + 1, AventuraManager.MiMapa.Id);
				
				ActivarParametrosBatalla();
			}
			
			SeHanCalculado = true;
			PersonaIdle();
		}
		
		else if (CeldaArriba.TipoObjeto == "Enemigo Final" && CeldaArriba.Activo) {
			dirx = 0;
			diry = 0;
			Estado = "Quieto";
			
			string[] Cadena = UsersManager.CargarCadenaEnemigoFinal (CeldaArriba.CaracteristicasObjeto);
			int ActivarHistoria = int.Parse (Cadena [3].ToString());
			int NumeroHistoria = int.Parse (Cadena [4].ToString());
			
			if (ActivarHistoria != 0) {
				
				HistoriaManager.SetHistoria (ActivarHistoria, NumeroHistoria, Cadena, AventuraManager.ZonaActual, "fight", null, CeldaArriba.CaracteristicasObjeto, 1, _X, _Y - 1, AventuraManager.MiMapa.Id);
				JuegoManager.Pantalla = "Historia";
			}
			else{
				BattleManager.iniciabatalla(AventuraManager.ZonaActual, "fight", null, CeldaArriba.CaracteristicasObjeto, 1, _X, _Y - 1, AventuraManager.MiMapa.Id);
				
				ActivarParametrosBatalla();
				
			}
			
			SeHanCalculado = true;
			PersonaIdle();
		}
			

		
		else if ( CeldaIzquierda.TipoObjeto == "Enemigo Final" && CeldaIzquierda.Activo) {
			dirx = 0;
			diry = 0;
			Estado = "Quieto";
			
			string[] Cadena = UsersManager.CargarCadenaEnemigoFinal (CeldaIzquierda.CaracteristicasObjeto);
			int ActivarHistoria = int.Parse (Cadena [3].ToString());
			int NumeroHistoria = int.Parse (Cadena [4].ToString());
			
			if (ActivarHistoria != 0) {
				
				HistoriaManager.SetHistoria (ActivarHistoria, NumeroHistoria, Cadena, AventuraManager.ZonaActual, "fight", null, CeldaIzquierda.CaracteristicasObjeto, 1, _X - 1, _Y, AventuraManager.MiMapa.Id);
				JuegoManager.Pantalla = "Historia";
			}
			else{
				BattleManager.iniciabatalla(AventuraManager.ZonaActual, "fight", null, CeldaIzquierda.CaracteristicasObjeto, 1, _X - 1, _Y, AventuraManager.MiMapa.Id);
				
				ActivarParametrosBatalla();
				
			}
			
			SeHanCalculado = true;
			PersonaIdle();
		}
		

		else if (CeldaDerecha.TipoObjeto == "Enemigo Final" && CeldaDerecha.Activo) {
			dirx = 0;
			diry = 0;
			Estado = "Quieto";
			
			string[] Cadena = UsersManager.CargarCadenaEnemigoFinal (CeldaDerecha.CaracteristicasObjeto);
			int ActivarHistoria = int.Parse (Cadena [3].ToString());
			int NumeroHistoria = int.Parse (Cadena [4].ToString());
			
			if (ActivarHistoria != 0) {
				
				HistoriaManager.SetHistoria (ActivarHistoria, NumeroHistoria, Cadena, AventuraManager.ZonaActual, "fight", null, CeldaDerecha.CaracteristicasObjeto, 1, _X + 1, _Y, AventuraManager.MiMapa.Id);
				JuegoManager.Pantalla = "Historia";
			}
			else{
				BattleManager.iniciabatalla(AventuraManager.ZonaActual, "fight", null, CeldaDerecha.CaracteristicasObjeto, 1, _X + 1, _Y, AventuraManager.MiMapa.Id);
				
				ActivarParametrosBatalla();
				
			}
			
			SeHanCalculado = true;
			PersonaIdle();
		}
		//------------------------------------------------
			
			
			
		/* COGER OBJETO */
		if (CeldaActual.TipoObjeto == "Objeto" && CeldaActual.Activo) {
			
						// Item pickup: IDs 0 and -1 are not added to the inventory; any other ID
						// is added, the player saved and a Facebook graph post sent whose callback
						// only logs.
						Alert.AlertFbPublicar("Objeto", CeldaActual.CaracteristicasObjeto, new Vector3 (JuegoManager.Aventura_Position.x, JuegoManager.Aventura_Position.y, 1f), -1);
						
						GameObject ObjObjeto = AventuraManager.MiMapa.ObjetosTiles [_X + _Y * AventuraManager.MiMapa.VisibleAncho];
						
						// Recurso:
						if (CeldaActual.CaracteristicasObjeto != -1 && CeldaActual.CaracteristicasObjeto != 0) {
								
								UsersManager.Player.AddObject (CeldaActual.CaracteristicasObjeto);
								UsersManager.guardaPlayerGamePref();
								
								// Mostramos el objeto por facebook:
								Facebook.instance.graphRequest("/me/adventureofterapets:find?item=http://www.gamestudio.example/terapets2/item-"+CeldaActual.CaracteristicasObjeto+".html", HTTPVerb.POST, (string error, object obj)=>{
						Debug.Log ("graphRequest");
							
						if (error != null)
							Debug.Log ("ERROR COGER DATOS"+error);
						else
						{
							Debug.Log ("RESULT LOGGER");
							ResultLogger.logObject(obj);
						}
					});
					
							} else {
								
								Debug.Log ("ESTE OBJETO TENIA ID -1");
								
							}
						
						// Removes the item from the stored map, then flags the looked-up cell
						// inactive.
						AventuraManager.EliminarObjeto (_X, _Y, AventuraManager.MiMapa.Id);
						
						CeldaActual.Activo = false;
		}
		
		if (CeldaActual.TipoObjeto == "Caza" && !SeHanCalculado) {
		
					// Grass cell: the texture of the cell's second material drives the grass
					// animation at this position.
					Texture2D texture = (Texture2D)AventuraManager.MiMapa.ObjetosTiles[_X + _Y * AventuraManager.MiMapa.VisibleAncho].renderer.materials[1].mainTexture;
					Hierbas.MueveHierbas (_X, _Y, GameObjectCharacter.transform.position, texture);
				
				// Row-major index; _X = 3, _Y = 2 with VisibleAncho 15 gives 33. A new grass cell
				// rolls for an encounter once; staying on the same index removes the grass effect
				// instead.
				int Posicion = _X + _Y * AventuraManager.MiMapa.VisibleAncho;
				
				if(OldActCCz != Posicion){
					
					OldActCCz = Posicion;
					
					// Integer Random.Range excludes 2000, so values run 0..1999; a battle starts
					// only above ProbabilidadDeSalirPetSalvaje, so a threshold of 1900 leaves 99
					// of 2000 values, about 5%.
					int NumeroRandomPet = Random.Range(0,2000);
					
					if(NumeroRandomPet > AventuraManager.ProbabilidadDeSalirPetSalvaje){
						
						BattleManager.iniciabatalla (ZonaId, "explore", ZonesManager.getZonaWithID (ZonaId).getPetZone ("explore", AventuraManager.MiMapa.Id), -1, 1, 0, 0, 1);
						
						ActivarParametrosBatalla();
					
					CalculateXtileYTile(0,0);
					// Salvamos la posicion:
					SavePosition();
				}
				}
				
				else{
					Hierbas.QuitarHierbas();
				}
			
		}
		
		
		// Stored last, so the stair check above compares against the cell of the previous call.
		AntTilex = _X;
		AntTiley = _Y;
		
	 }
	 
	 /// <summary>
	 /// Static so any caller can switch to battle mode: finds the avatar by its "Character" name,
	 /// plays the hit bounce and combat particles, stops camera dragging and sets the screen to
	 /// "Batalla".
	 /// </summary>
	 public static void ActivarParametrosBatalla(){
								
			GameObject character = GameObject.Find ("Character");
			
					character.GetComponent<CharacterTexture>().BoteAtacado (true);
					character.GetComponent<CharacterTexture>().InstanciaParticulasCombate ();
					JuegoManager.StopDragCamera();
								
					JuegoManager.Pantalla = "Batalla";
					JuegoManager.Camdrag = false;
	 }
	 
	  // Save Info:
     public void SavePosition()
     {
		
		// Stores map coordinates (screen tile plus offset) with the current map Id, so it must run
		// after MiMapa and its offsets describe the new position.
		int _X = Xtile+AventuraManager.MiMapa.DesfaseX;
    	int _Y = Ytile+AventuraManager.MiMapa.DesfaseY; 
        PlayerPrefs.SetInt("Terapets2MapaActual",AventuraManager.MiMapa.Id);
		PlayerPrefs.SetInt("Terapets2CeldaX", _X);
		PlayerPrefs.SetInt("Terapets2CeldaY", _Y);
                          
     }
	 
	 /// <summary>
	 /// Shows the neutral sprite and moves the on-screen joystick to a fixed position.
	 /// </summary>
	 private void PersonaIdle(){
		GameObject character = GameObject.Find("Character");
		character.transform.GetComponent<CharacterTexture>().DirectionTexture(0,0);
		
		BotonesZonaManager.JoyStick.transform.position = new Vector3 (400f, 0f,0);
	 }
}
