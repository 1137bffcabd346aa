using UnityEngine;

public class PetsZona
{
}
