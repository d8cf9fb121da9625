/*
 * Same as walze5; the host adds it to reel5 in lvl06.
 */
using System;
using UnityEngine;

[Serializable]
public class walze5inv : walze5
{
}
