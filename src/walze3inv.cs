/*
 * Same as walze3; the host adds it to reel3 in lvl06.
 */
using System;
using UnityEngine;

[Serializable]
public class walze3inv : walze3
{
}
