/*
 * A Unity component that holds references assigned in the Inspector: the game control, transition
 * and init scripts, three angel materials, a speech TextMesh, and the isheaven and bqq flags.
 */
using UnityEngine;
using System;

[Serializable]

public class heaven : MonoBehaviour
{
    public bool isheaven;

    public gamecontrol gamecontrscr;
    public transition transscript;
    public init initscript;
    public Material angelspeakmat;
    public Material angelbyemat;
    public Material angelwelcomemat;

    public bool bqq;

    public TextMesh textspeech;

    public virtual void startheaven()
    {
    }

    // Use this for initialization
    public virtual void Main()
    {
    }
}
