using Host;

namespace Game.Tests
{
    /// The start that every test shares: the program booted to the game scene, a player logged in.
    internal static class Play
    {
        public const string User = "tester", Password = "pw";

        /// Boots, makes the account with these records (name=value) on the server stand-in, and logs in.
        public static GameHost LoggedIn(params string[] records)
        {
            var host = new GameHost();
            UnityEngine.Random.Seed(1);
            host.Server.Answer("Login", null, User, Password);
            foreach (var record in records)
                host.Server.Answer("Write_" + record[..record.IndexOf('=')], record[(record.IndexOf('=') + 1)..], User, Password);
            host.Run("wait 10");
            host.Run("type txtUser " + User);
            host.Run("type txtPassword " + Password);
            host.Run("click Player_3d_Script.ClickLogin");
            host.Run("wait 2");
            return host;
        }

        /// A record as the server stand-in holds it.
        public static string Record(this GameHost host, string record) => host.Server.Answer("Read_" + record, null, User, Password);

        /// A returning player: Shizukana as the main character, at the Lyrasia field.
        public static readonly string[] Shizukana =
        {
            "PlayerData_MainCharacter=Shizukana", "Player_Shizukana_Have=Have", "Player_Shizukana_LV=1",
            "Player_Shizukana_Max_Hp=100", "Player_Shizukana_Cur_Hp=100", "Player_Shizukana_Max_Mp=45",
            "Player_Shizukana_Cur_Mp=45", "Player_Shizukana_Max_Exp=15", "Player_Shizukana_Cur_Exp=0",
            "Player_Shizukana_Attack=8", "Player_Shizukana_Defense=15", "Player_Shizukana_Technique1=Rock_Void",
            "PlayerData_Place=Lyrasia_Field", "Player_MainData_Place=Lyrasia_Field",
        };
    }
}
