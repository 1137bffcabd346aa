using UnityEngine;

public class Stat
{
}
