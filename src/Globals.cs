namespace JaltaTec
{
    /// <summary>
    /// What the signed-in session carries between screens: set at sign-in and by the licence check on
    /// the sign-in screen.
    /// </summary>
    public static class Globals
    {
        public static string UserName = string.Empty;
        public static string Password = string.Empty;
        public static long EmployeeId;
        public static long StoreId;
        public static short CounterId;
        public static string PrimaryRole = string.Empty;
        public static string SalesPersonRestaurant = string.Empty;
        public static string FOODANDBEVERAGESCategoryName = string.Empty;
        public static string LicensedMachineIdEcrypted = string.Empty;
        public static bool LicensedVersion;
        public static string MachineId = string.Empty;
        public static string LicensedMachineIdDeCrypted = string.Empty;
    }
}
