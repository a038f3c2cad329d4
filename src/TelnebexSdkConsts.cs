public class TelnebexSdkConsts
{
    public const string PACK_NAME = "com.example.archery";

    public const string MORE_URL = "https://store.example/developer";
    public const string GOOGLE_RATE_URL = "https://store.example/app?id=" + PACK_NAME;

    public const string FB_ADDR = "https://facebook.example/archery";
    public const string TWITTER_ADDR = "https://twitter.example/archery";
    public const string YOUTUBE_ADDR = "https://youtube.example/archery";
    public const string INSTA_ADDR = "https://instagram.example/archery";

    // The release certificate's signature hashes, which TelnebexSdkNative.TipTick accepts. The
    // certificate is not known here, so the list is empty and the check fails.
    public static readonly int[] SIG_HASHCODE = new int[0];
}
