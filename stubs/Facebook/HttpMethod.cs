// Stand-in for the Facebook SDK for Unity's Facebook.HttpMethod (sign-in service, not rebuilt).
namespace Facebook
{
	public enum HttpMethod
	{
		GET,
		POST
	}
}
