/*
 * Opens the technique-change panel of one character, using records prefixed with her name. It then
 * sets, removes, swaps and deletes techniques through TeamStatus_Script clicks. Each test checks
 * the records of the current technique slot and of the technique list slots, together with the
 * button sprites. The set and remove cases run for both characters; the sort, paging and full-list
 * cases use Shizukana only.
 */
using System.Linq;
using Host;
using Xunit;

namespace Game.Tests
{
    /// The technique-change tab of the team status, for Shizukana and Chujitsuna.
    public class TechniqueChangeTests
    {
        /// Shizukana as the main character, Chujitsuna as her companion, the character's records; the
        /// team status opened by `open` (Open_TeamStatus shows the main one, Click_F1_TeamStatus the
        /// companion) on the technique tab, and the change panel opened for her technique slot.
        static GameHost TabOpen(string character, string open, int slot, params string[] records)
        {
            // Each short entry in `records` gets the prefix Player_<character>_, so callers write
            // Technique1=Rock_Void instead of the full key. The slot argument picks which
            // _KetButton opens before Click_ChangeTechnique.
            var host = Play.LoggedIn(Play.Shizukana.Concat(new[] { "PlayerData_Friend1Character=Chujitsuna" })
                .Concat(records.Select(r => "Player_" + character + "_" + r)).ToArray());
            host.Run("click MainMenu_System.Click_MainMenu_Button");
            host.Run("wait 1");
            host.Run("click TeamStatus_Script." + open);
            host.Run("wait 5");
            host.Run("click TeamStatus_Script.Open_TeamStatusTechnique");
            host.Run("click TeamStatus_Script.Click_TeamStatus_Technique");
            host.Run("wait 2");
            host.Run("click TeamStatus_Script.Click_" + slot + "_KetButton");
            host.Run("wait 1");
            host.Run("click TeamStatus_Script.Click_ChangeTechnique");
            host.Run("wait 1");
            return host;
        }

        static string Text(GameHost host, string name) => host.Object(name).GetComponent<UnityEngine.UI.Text>().text;
        static string Sprite(GameHost host, string name) => host.Object(name).GetComponent<UnityEngine.UI.Image>().sprite.name;

        [Theory]
        [InlineData("Shizukana", "Open_TeamStatus", "Rock_Void", "LightProbe", "Curing_Heal")]
        [InlineData("Chujitsuna", "Click_F1_TeamStatus", "White_Slash", "Sky_Blessing", "Cheer_Up")]
        public void A_technique_from_the_list_is_set_into_a_slot_and_removed_back(string character, string open, string set, string listed, string other)
        {
            // Technique slot 1 holds `set`, and the list holds `listed` and then `other`, so the
            // third list button is empty and shows None_Sprite.
            using var host = TabOpen(character, open, 1, "Technique1=" + set, "Technique_Slot_1=" + listed, "Technique_Slot_2=" + other);
            Assert.True(host.Object("BG_ChangeTechnique").activeSelf);
            Assert.Equal(listed + "_Sprite", Sprite(host, "Technique_Button_1"));
            Assert.Equal(other + "_Sprite", Sprite(host, "Technique_Button_2"));
            Assert.Equal("None_Sprite", Sprite(host, "Technique_Button_3"));

            // Setting from list button 1 swaps the two: Technique1 becomes `listed`, and list slot
            // 1 gets `set`. The panel then closes.
            host.Run("click TeamStatus_Script.Click_Button_1_Change_Technique");
            host.Run("wait 1");
            host.Run("click TeamStatus_Script.Click_Set");
            host.Run("wait 3");
            Assert.Equal(listed, host.Record("Player_" + character + "_Technique1"));
            Assert.Equal(set, host.Record("Player_" + character + "_Technique_Slot_1"));
            Assert.Equal(listed, Text(host, "Cur_Tech1_Name_Text"));
            Assert.False(host.Object("BG_ChangeTechnique").activeSelf);

            host.Run("click TeamStatus_Script.Click_1_KetButton");
            host.Run("wait 1");
            // Removing clears Technique1 to INVALID and the name text to empty. The technique goes
            // to list slot 3, the one left empty after slots 1 and 2.
            host.Run("click TeamStatus_Script.Click_RemoveTechnique");
            host.Run("wait 3");
            Assert.Equal("INVALID", host.Record("Player_" + character + "_Technique1"));
            Assert.Equal(listed, host.Record("Player_" + character + "_Technique_Slot_3"));
            Assert.Equal("", Text(host, "Cur_Tech1_Name_Text"));
        }

        [Fact]
        public void Sort_swaps_two_listed_techniques_and_delete_empties_the_picked_one()
        {
            using var host = TabOpen("Shizukana", "Open_TeamStatus", 2, "Technique_Slot_1=LightProbe", "Technique_Slot_2=Rock_Body");
            // In sort mode, picking list button 1 and then button 2 swaps both their records and
            // their sprites.
            host.Run("click TeamStatus_Script.Click_Sort_TI");
            host.Run("click TeamStatus_Script.Click_Button_1_Change_Technique");
            host.Run("wait 0.5");
            host.Run("click TeamStatus_Script.Click_Button_2_Change_Technique");
            host.Run("wait 1");
            Assert.Equal("Rock_Body", host.Record("Player_Shizukana_Technique_Slot_1"));
            Assert.Equal("LightProbe", host.Record("Player_Shizukana_Technique_Slot_2"));
            Assert.Equal("Rock_Body_Sprite", Sprite(host, "Technique_Button_1"));

            // Delete acts on the button picked last: after button 2 is picked, Click_Delete_TI
            // writes INVALID to list slot 2 and shows None_Sprite.
            host.Run("click TeamStatus_Script.Click_Button_2_Change_Technique");
            host.Run("wait 0.5");
            host.Run("click TeamStatus_Script.Click_Delete_TI");
            host.Run("wait 1");
            Assert.Equal("INVALID", host.Record("Player_Shizukana_Technique_Slot_2"));
            Assert.Equal("None_Sprite", Sprite(host, "Technique_Button_2"));
        }

        [Fact]
        public void The_next_page_shows_the_list_slots_four_to_six()
        {
            using var host = TabOpen("Shizukana", "Open_TeamStatus", 2, "Technique_Slot_4=Clear_Poison");
            // List slots 4 to 6 form the second page: after Click_Down the page text reads 2 and
            // button 1 shows list slot 4.
            host.Run("click TeamStatus_Script.Click_Down");
            host.Run("wait 1");
            Assert.Equal("2", Text(host, "Cur_PageTI_Text"));
            Assert.Equal("Clear_Poison_Sprite", Sprite(host, "Technique_Button_1"));
        }

        [Fact]
        public void A_removed_technique_with_no_empty_list_slot_stays_set()
        {
            // All 15 list slots hold Rock_Body, so the removed Rock_Void has nowhere to go. The
            // full-inventory panel shows, and Technique1 keeps its value.
            using var host = TabOpen("Shizukana", "Open_TeamStatus", 1, Enumerable.Range(1, 15).Select(i => "Technique_Slot_" + i + "=Rock_Body")
                .Append("Technique1=Rock_Void").ToArray());
            host.Run("click TeamStatus_Script.Click_RemoveTechnique");
            host.Run("wait 1");
            Assert.True(host.Object("BG_Inventory_Full").activeSelf);
            Assert.Equal("Rock_Void", host.Record("Player_Shizukana_Technique1"));
        }
    }
}
