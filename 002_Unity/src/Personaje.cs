using UnityEngine;

public class Personaje
{
}
