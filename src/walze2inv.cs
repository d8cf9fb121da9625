/*
 * Same as walze2; the host adds it to reel2 in lvl06.
 */
using System;
using UnityEngine;

[Serializable]
public class walze2inv : walze2
{
}
