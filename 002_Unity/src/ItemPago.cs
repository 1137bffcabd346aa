using UnityEngine;

public class ItemPago
{
}
