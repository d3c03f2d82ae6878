/*
 * Calling LoadScene replaces the current scene with the one named "credits".
 */
using UnityEngine;

public class NextCredits : MonoBehaviour
{
    public virtual void LoadScene() => Application.LoadLevel("credits");
}
