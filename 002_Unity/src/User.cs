using UnityEngine;

public class User
{
}
