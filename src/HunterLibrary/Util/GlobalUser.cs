namespace HunterLibrary.Util
{
    /// <summary>
    /// The signed-in user; the host program sets it after sign-in.
    /// </summary>
    public static class GlobalUser
    {
        public static int Id { get; set; }
        public static string Email { get; set; } = string.Empty;
        /// <summary>
        /// Role of the user, 1 by default as in UserModel.type; 2 and 3 see template tasks too.
        /// </summary>
        public static int Type { get; set; } = 1;
    }
}
