// Stand-in for Android's runtime (Mono.Android), which can't run here.
namespace Android.OS
{
	public class Bundle
	{
	}
}
