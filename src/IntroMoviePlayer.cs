using UnityEngine;

/// <summary>
/// The intro movie on LogoSponsorScript's intro object: when it has played, movieEnd lets the
/// sponsor and profile pages follow. This player has no video, so the movie ends at once.
/// </summary>
public class IntroMoviePlayer : MonoBehaviour {

	// Use this for initialization
	void Start () {
		LogoSponsorScript.movieEnd = true;
	}
}
