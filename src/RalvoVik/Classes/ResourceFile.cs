/*
 * Reads the localized application name through a shared resource manager.
 */
namespace RalvoVik.Classes
{
    using SYSLocalLibrary;
    using System.Runtime.CompilerServices;

    public static class ResourceFile
    {
        /// <summary>
        /// Must be assigned before APP_NAME is read, or the getter throws NullReferenceException.
        /// </summary>
        internal static ClassResourceManager ResourceStrManager;

        public static string APP_NAME
        {
            // Looks up the "APP_NAME" key for en-US on every read; the result is not cached.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                ResourceStrManager.GetString("APP_NAME", "en-US");
        }
    }
}
