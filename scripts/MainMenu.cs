/*
 * Hides the high-score and credits panels when the menu starts, then shows or hides each one on
 * request. Opening either panel closes the other.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour
{
    // The high-score panel (tag "Bunny") and the credits panel (tag "Controls").
    public GameObject hsPage;
    public GameObject Crd;

    public virtual void Start()
    {
        // The tag lookup finds only active objects, so both panels must be enabled in the scene
        // until this runs and hides them.
        hsPage = GameObject.FindWithTag("Bunny");
        hsPage.SetActive(false);

        Crd = GameObject.FindWithTag("Controls");
        Crd.SetActive(false);
    }

    public virtual void ToggleHighScores()
    {
        // Closing the high-score panel leaves the credits panel as it is; only opening it hides
        // the credits.
        if (hsPage.gameObject.active)
            hsPage.SetActive(false);
        else
        {
            hsPage.SetActive(true);
            Crd.SetActive(false);
        }
    }

    public virtual void ToggleCredits()
    {
        if (Crd.gameObject.active)
            Crd.SetActive(false);
        else
        {
            hsPage.SetActive(false);
            Crd.SetActive(true);
        }
    }
}
