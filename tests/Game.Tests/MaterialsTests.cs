/*
 * Checks the materials inventory: its pages, the info panel a slot opens, and the count it shows
 * from the player's records. Each test starts a logged-in Shizukana, sometimes with extra
 * "Player_Inventory_Materials_<name>=<count>" records appended. It then clicks inventory buttons
 * and reads the displayed texts back through Show. A material with no record shows a count of 0,
 * and opening another inventory stops the materials pages and slots from responding.
 */
using System.Linq;
using Host;
using Xunit;

namespace Game.Tests
{
    /// The materials inventory and each material's info.
    public class MaterialsTests
    {
        /// The materials in slot order: page 1, then page 2 (slots 1 to 6).
        static readonly string[] Materials =
        {
            "MagicIron", "SpiderFang", "Bronze", "BronzeBall", "Silver", "Gold", "LovePinkFlower", "DarkenLoveFlower",
            "ShintaraLoveFlower", "WhiteRabbit_HairBand", "Chujitsuna_Gloves", "Chujitsuna_Cloth", "Chocolate_Coin",
            "Weird_Weed", "White_Piece", "Hexagon_Iron", "Mars_Iron", "Super_Iron", "MoonStar_Iron", "Plasma_Iron",
            "Chujitsuna_Ribbon",
        };

        /// <summary>
        /// Show's result holds the displayed text between its first two double quotes, and
        /// Split('"')[1] takes that part. For example, a Show line quoting "7" yields 7. A result
        /// with no quote throws IndexOutOfRangeException and fails the test.
        /// </summary>
        static string Text(GameHost host, string name) => host.Show(name).Split('"')[1];

        [Fact]
        public void The_materials_inventory_pages_through_its_materials_and_shows_a_count()
        {
            // Bronze is the third name, so it sits in slot 3 of page 1. On the first page only the
            // Down arrow shows.
            using var host = Play.LoggedIn(Play.Shizukana.Append("Player_Inventory_Materials_Bronze=7").ToArray());
            host.Run("click Inventory_Script.Open_Inventory_Materials");
            host.Run("wait 1");
            Assert.Equal("Button_Inventory_3 active: button, sprite Bronze", host.Show("Button_Inventory_3"));
            Assert.False(host.Object("Button_Up").activeSelf);
            Assert.True(host.Object("Button_Down").activeSelf);
            host.Run("click Inventory_Materials_Script.Click_Button_3");
            host.Run("wait 1");
            Assert.True(host.Object("BG_Item_Info_Materials").activeSelf);
            Assert.Equal("Bronze", Text(host, "Material_Name_Text"));
            Assert.Equal("7", Text(host, "Material_Have_Text"));

            // Page 2 starts at the sixteenth name, Hexagon_Iron, in slot 1. Slot 7 is empty
            // (None_Item) because page 2 holds only six. On the last page only the Up arrow shows.
            host.Run("click Inventory_Materials_Script.Material_Down_Click");
            host.Run("wait 1");
            Assert.Equal("Button_Inventory_1 active: button, sprite Hexagon_Iron_Sprite", host.Show("Button_Inventory_1"));
            Assert.Equal("Button_Inventory_7 active: button, sprite None_Item", host.Show("Button_Inventory_7"));
            Assert.True(host.Object("Button_Up").activeSelf);
            Assert.False(host.Object("Button_Down").activeSelf);
            host.Run("click Inventory_Materials_Script.Click_Button_1");
            host.Run("wait 1");
            Assert.Equal("Hexagon_Iron", Text(host, "Material_Name_Text"));
            // Hexagon_Iron has no record here, so its count reads 0.
            Assert.Equal("0", Text(host, "Material_Have_Text"));
        }

        [Fact]
        public void Each_material_shows_its_name_image_and_count()
        {
            // Material i is given a count of i + 10: MagicIron gets 10 and Chujitsuna_Ribbon (i =
            // 20) gets 30.
            using var host = Play.LoggedIn(Play.Shizukana.Concat(Materials.Select((m, i) => "Player_Inventory_Materials_" + m + "=" + (i + 10))).ToArray());
            host.Run("click Inventory_Script.Open_Inventory_Materials");
            host.Run("wait 1");
            for (int i = 0; i < Materials.Length; i++)
            {
                // The page turns once, before the sixteenth material. From then on i % 15 + 1 maps
                // i = 15 to slot 1 and i = 20 to slot 6.
                if (i == 15) host.Run("click Inventory_Materials_Script.Material_Down_Click");
                host.Run("click Inventory_Materials_Script.Click_Button_" + (i % 15 + 1));
                host.Run("wait 1");
                Assert.Equal(Materials[i], Text(host, "Material_Name_Text"));
                Assert.Equal((i + 10).ToString(), Text(host, "Material_Have_Text"));
                Assert.NotEqual("", Text(host, "Material_Ability"));
            }
        }

        [Theory]
        [InlineData("Gold", "Gold", "4")]
        [InlineData("NoneItem", "None", "0")]
        public void The_material_info_slots_open_the_material_they_were_given(string detail, string name, string count)
        {
            using var host = Play.LoggedIn(Play.Shizukana.Append("Player_Inventory_Materials_Gold=4").ToArray());
            // The click command passes the detail name as an argument. "NoneItem" opens an info
            // panel named None with count 0, and "Gold" shows the 4 from its record.
            host.Run("click Material_Info_Script.void_Give_Detail " + detail);
            host.Run("click Material_Info_Script.Click_Mat_Slot");
            host.Run("wait 1");
            Assert.Equal(name, Text(host, "Material_Name_Text"));
            Assert.Equal(count, Text(host, "Material_Have_Text"));
        }

        [Fact]
        public void Another_inventory_stops_the_materials_pages_and_slots()
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            host.Run("click Inventory_Script.Open_Inventory_Materials");
            // The materials page and slot clicks come after the ring inventory opens. The page
            // staying 1 and the info panel staying closed show that they were ignored.
            host.Run("click Inventory_Script.Open_Inventory_Ring");
            host.Run("wait 2");
            host.Run("click Inventory_Materials_Script.Material_Down_Click");
            host.Run("click Inventory_Materials_Script.Click_Button_1");
            host.Run("wait 1");
            Assert.Equal("Inventory_Materials_Script.Inventory_Page = 1", host.Show("Inventory_Materials_Script.Inventory_Page"));
            Assert.False(host.Object("BG_Item_Info_Materials").activeSelf);
        }
    }
}
