/*
 * Builds the 15-by-10 background grid at start: TileBase instances one world unit apart, rows
 * going down in negative y, parented under FondoTiles and named "row-column" so cells can be found
 * by name.
 */
using UnityEngine;

public class DuplicarTiles : MonoBehaviour
{
    
    public GameObject TilePlantilla;
    
    // Use this for initialization
    void Start()
    {
        GameObject FondoTiles = GameObject.Find("FondoTiles");
        for (int y = 0; y < 10; y++)
        {
            float cellYaxis = 1f;
            float cellXaxis = 1f;
            for (int x = 0; x < 15; x++)
            {
                
                GameObject cell = (GameObject)GameObject.Instantiate(Resources.Load("Tiles/TileBase"), new Vector3(cellXaxis*x, cellYaxis*(-y), 0), Quaternion.Euler(90, -540f, 0));
                cell.transform.name = string.Empty + y + "-" + x;
                cell.transform.parent = FondoTiles.transform;
                
                // Row-major slot: cell x = 2, y = 1 lands at index 17.
                FondoTiles.GetComponent<CeldasMouseDown>().ObjetosTiles[x + (y * 15)] = cell;
                
            }
            
        }
 
    }
    
   
}
