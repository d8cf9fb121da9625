/*
 * help unchanged, under its own type for the 3-reel scene lvl01.
 */
using System;
using UnityEngine;

[Serializable]
public class help_3reels : help
{
}
