/*
 * Logs in with four gift materials, opens bedroom 1 of the inn and gives the gifts, then checks
 * the stored materials, the befriended record and the friend text. A stock that is too small
 * changes nothing, and an empty room shows its own panel.
 */
using System.Linq;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// The inn's bedrooms and befriending a character with gifts.
    public class InnTests
    {
        static Host.GameHost InShizukanasRoom(int flowers)
        {
            var host = Play.LoggedIn(Play.Shizukana.Concat(new[] {
                "Player_Inventory_Materials_LovePinkFlower=" + flowers, "Player_Inventory_Materials_DarkenLoveFlower=2",
                "Player_Inventory_Materials_ShintaraLoveFlower=2", "Player_Inventory_Materials_WhiteRabbit_HairBand=2",
                "Player_Shizukana_Have=" }).ToArray());
            // Each of the four max-material texts is set to 2, so each gift here costs 2: 5
            // flowers leave 3, the 2 hair bands leave 0, and 1 flower is too few.
            for (int i = 1; i <= 4; i++) host.Object("Text_Max_Material_" + i).GetComponent<Text>().text = "2";
            host.Run("click Inn_System_Script.Click_Inn_Button");
            host.Run("click Inn_System_Script.Click_BedRoom_Button");
            host.Run("click Inn_System_Script.Click_Room_1");
            host.Run("wait 3");
            return host;
        }

        [Fact]
        public void Her_gifts_are_counted_and_given_and_she_becomes_a_friend()
        {
            using var host = InShizukanasRoom(5);
            Assert.True(host.Object("BG_Character_Room").activeSelf);
            // The current-count text shows the stored 5 flowers.
            Assert.Equal("5", host.Object("Text_Cur_Material_1").GetComponent<Text>().text);
            host.Run("click Shizukana_Inn_System_Script.Click_Give_It_To_Her");
            host.Run("wait 10");
            Assert.Equal("3", host.Record("Player_Inventory_Materials_LovePinkFlower"));
            Assert.Equal("0", host.Record("Player_Inventory_Materials_WhiteRabbit_HairBand"));
            Assert.Equal("Have", host.Record("Player_Shizukana_Have"));
            Assert.Equal("We are friend now. Thanks for your gifts.", host.Object("Character_BeFriend_Text").GetComponent<Text>().text);
        }

        [Fact]
        public void Too_few_gifts_give_nothing()
        {
            using var host = InShizukanasRoom(1);
            host.Run("click Shizukana_Inn_System_Script.Click_Give_It_To_Her");
            host.Run("wait 10");
            Assert.Equal("1", host.Record("Player_Inventory_Materials_LovePinkFlower"));
            // Nothing is taken, and the Have record reads INVALID because no friendship was
            // stored.
            Assert.Equal("INVALID", host.Record("Player_Shizukana_Have"));
        }

        [Fact]
        public void A_room_with_no_one_in_it_says_so()
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            host.Run("click Inn_System_Script.Click_BedRoom_Button");
            host.Run("click Inn_System_Script.Click_Room_3");
            host.Run("wait 2");
            Assert.True(host.Object("BG_No_One_Inroom").activeSelf);
            host.Run("click Inn_System_Script.Close_NoOneInRoom");
            Assert.False(host.Object("BG_No_One_Inroom").activeSelf);
        }
    }
}
