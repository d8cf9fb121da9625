/*
 * The hell counterpart of the heaven component, with the same three script references, three angel
 * materials and speech TextMesh, plus the ishell and bqr flags, all set in the Inspector.
 */
using UnityEngine;
using System;

[Serializable]

public class hell : MonoBehaviour
{
    public bool ishell;

    public gamecontrol gamecontrscr;
    public transition transscript;
    public init initscript;
    public Material angelspeakmat;
    public Material angelbyemat;
    public Material angelwelcomemat;

    public TextMesh textspeech;

    public bool bqr;

    public virtual void starthell()
    {
    }

    // Use this for initialization
    public virtual void Main()
    {
    }
}
