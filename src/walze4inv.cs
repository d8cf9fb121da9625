/*
 * Same as walze4; the host adds it to reel4 in lvl06.
 */
using System;
using UnityEngine;

[Serializable]
public class walze4inv : walze4
{
}
