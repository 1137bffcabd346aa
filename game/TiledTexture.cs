using UnityEngine;

//
// Script para desplazar la textura
//
public class TiledTexture : MonoBehaviour {

   public float scrollSpeed = 0.05f;

   //
   // Método privado que cambia posición de la textura
   //
   private void Update () {
       // The offset grows with total time. At 0.05 the texture moves one full width every 20
       // seconds.
       float offset = Time.time * scrollSpeed;
       renderer.material.mainTextureOffset = new Vector2(-offset, 0);
   }
}
