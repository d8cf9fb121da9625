using System;
using UnityEngine;

[Serializable]
public class walze1inv : walze1
{
}
