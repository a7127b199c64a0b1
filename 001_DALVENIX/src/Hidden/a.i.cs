/*
 * Holds one static class of 61 parameterless methods. Each returns a string equal to the method's
 * own identifier, produced by nameof. None reads or writes state, so calls can come in any order
 * and from any thread, and repeated calls give the same text.
 */
namespace a
{
    /// <summary>
    /// The licence form's hidden strings. Each returns a placeholder: its own name.
    /// </summary>
    internal static class i
    {
        /// <summary>
        /// nameof yields a compile-time constant, so the returned string is fixed in the binary,
        /// and renaming the method changes what callers receive.
        /// </summary>
        internal static string 벓() { return nameof(벓); }
        internal static string 법() { return nameof(법); }
        internal static string 벗() { return nameof(벗); }
        internal static string 벚() { return nameof(벚); }
        internal static string 벝() { return nameof(벝); }
        internal static string 벟() { return nameof(벟); }
        internal static string 베() { return nameof(베); }
        internal static string 벥() { return nameof(벥); }
        internal static string 벩() { return nameof(벩); }
        internal static string 벬() { return nameof(벬); }
        internal static string 벭() { return nameof(벭); }
        internal static string 벰() { return nameof(벰); }
        internal static string 벱() { return nameof(벱); }
        internal static string 벳() { return nameof(벳); }
        internal static string 벵() { return nameof(벵); }
        internal static string 벺() { return nameof(벺); }
        internal static string 벻() { return nameof(벻); }
        internal static string 벼() { return nameof(벼); }
        internal static string 벾() { return nameof(벾); }
        internal static string 변() { return nameof(변); }
        internal static string 볅() { return nameof(볅); }
        internal static string 볇() { return nameof(볇); }
        internal static string 볉() { return nameof(볉); }
        internal static string 볋() { return nameof(볋); }
        internal static string 볍() { return nameof(볍); }
        internal static string 볐() { return nameof(볐); }
        internal static string 볒() { return nameof(볒); }
        internal static string 볓() { return nameof(볓); }
        internal static string 볙() { return nameof(볙); }
        internal static string 볛() { return nameof(볛); }
        internal static string 볞() { return nameof(볞); }
        internal static string 볟() { return nameof(볟); }
        internal static string 볡() { return nameof(볡); }
        internal static string 볢() { return nameof(볢); }
        internal static string 볣() { return nameof(볣); }
        internal static string 볦() { return nameof(볦); }
        internal static string 볮() { return nameof(볮); }
        internal static string 볯() { return nameof(볯); }
        internal static string 볰() { return nameof(볰); }
        internal static string 볲() { return nameof(볲); }
        internal static string 볶() { return nameof(볶); }
        internal static string 본() { return nameof(본); }
        /// <summary>
        /// An identifier of two characters returns both characters, not just the first.
        /// </summary>
        internal static string 볹벞() { return nameof(볹벞); }
        internal static string 볹벤() { return nameof(볹벤); }
        internal static string 볹벪() { return nameof(볹벪); }
        internal static string 볹벹() { return nameof(볹벹); }
        internal static string 볹별() { return nameof(볹별); }
        internal static string 볹볝() { return nameof(볹볝); }
        internal static string 볹볬() { return nameof(볹볬); }
        internal static string 볹볮() { return nameof(볹볮); }
        /// <summary>
        /// No two methods return the same string, since each has a distinct name and none takes
        /// parameters.
        /// </summary>
        internal static string 볻() { return nameof(볻); }
        internal static string 볼() { return nameof(볼); }
        internal static string 볽() { return nameof(볽); }
        internal static string 봀() { return nameof(봀); }
        internal static string 봂() { return nameof(봂); }
        internal static string 봃() { return nameof(봃); }
        internal static string 봄() { return nameof(봄); }
        internal static string 봆() { return nameof(봆); }
        internal static string 봇() { return nameof(봇); }
        internal static string 봌() { return nameof(봌); }
        /// <summary>
        /// A new method must follow the same pattern: the nameof argument must name the method
        /// itself for the result to match its identifier.
        /// </summary>
        internal static string 봐() { return nameof(봐); }
    }
}
