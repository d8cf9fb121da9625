/*
 * help unchanged, under its own type for the 4-reel scene lvl02.
 */
using System;
using UnityEngine;

[Serializable]
public class help_4reels : help
{
}
