/*
 * Builds a two-character team with one technique in each member's slot 1 and waits for the team
 * formation and technique panel to load. It then sets both members' MP to a known amount and casts
 * through Read_Technique_Character_Script. The tests check MP spent, the cooldown slider, enemy HP
 * after a hit object enters Enemy_1, and the stat, HP or poison change on the member picked in
 * Effect_Select_Character_Script.
 */
using System.Linq;
using Host;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// The techniques of Shizukana and Chujitsuna cast from the technique panel.
    public class TechniqueTests
    {
        /// `main` leads with the other one as her companion, each with her technique in slot 1, and these
        /// further records of the main one. The team formation read to its end (the first refill of HP and MP
        /// comes with its last step), the technique panel opened on `panel` (M or F1) and its slot
        /// charged, then `mp` given to both.
        static GameHost Ready(string main, string technique, string friendTechnique, string panel, int mp, params string[] records)
        {
            // The companion is always whichever of the two characters is not `main`, and `records`
            // get only the main one's prefix.
            var friend = main == "Shizukana" ? "Chujitsuna" : "Shizukana";
            var host = Play.LoggedIn(records.Select(r => "Player_" + main + "_" + r).Concat(new[] {
                "PlayerData_MainCharacter=" + main, "Player_" + main + "_Have=Have", "Player_" + main + "_Technique1=" + technique,
                "PlayerData_Friend1Character=" + friend, "Player_" + friend + "_Have=Have", "Player_" + friend + "_Technique1=" + friendTechnique,
                "PlayerData_Place=Lyrasia_Field", "Player_MainData_Place=Lyrasia_Field" }).ToArray());
            host.Run("click Read_Technique_Character_Script.Click_Technique_Button");
            host.Run("wait 5");
            host.Run("click Read_Technique_Character_Script.Click_Technique_" + panel);
            // MP is set only after this wait, so the refill that comes with the formation's last
            // step cannot overwrite it.
            host.Run("wait 70");
            // Both members get the same `mp`, so a cost taken from the wrong member shows up as a
            // wrong HUD value.
            host.Run("click TeamFormation_Script.void_input_Cur_Mp " + mp);
            host.Run("click TeamFormation_Script.void_F1_input_Cur_Mp " + mp);
            host.Run("wait 0.1");
            return host;
        }

        /// <summary>
        /// Reads a TeamFormation_Script field by reflection. A misspelt name gives a null
        /// FieldInfo, and GetValue then throws. The boxed value is unboxed to T, so T must be the
        /// field's exact type, int or bool here.
        /// </summary>
        static T Team<T>(GameHost host, string field) => (T)typeof(TeamFormation_Script).GetField(field).GetValue(host.Script("TeamFormation_Script"));

        static string Text(GameHost host, string name) => host.Object(name).GetComponent<Text>().text;

        [Theory]
        [InlineData("Shizukana", "Rock_Void", 25, "Shizukana_RockVoid_Script")]
        [InlineData("Shizukana", "LightProbe", 70, "Shizukana_LightProbe_Script")]
        [InlineData("Chujitsuna", "White_Slash", 25, "Damage_Technique_White_Slash_Script")]
        [InlineData("Chujitsuna", "Styling_Wing", 100, "Styling_Wing_Blade_Move")]
        public void An_attack_technique_spends_MP_and_its_hit_object_damages_the_enemy(string main, string technique, int cost, string hit)
        {
            // Both members start at 200 MP, so the Rock_Void row expects 200-25=175 on the main
            // HUD and the Styling_Wing row 200-100=100.
            using var host = Ready(main, technique, "", "M", 200);
            host.Run("click Read_Technique_Character_Script.Click_Technique_1_Button");
            host.Run("wait 1.5");
            Assert.Equal((200 - cost).ToString(), Text(host, "Main_Mp_Text"));
            // Slider_Time1 stands at 1 here; the cooldown test shows it rising with time.
            Assert.Equal(1, host.Object("Slider_Time1").GetComponent<Slider>().value);

            var enemy = host.Object("Enemy_1").GetComponent<Enemy005Controller>();
            int hp = enemy.Cur_Hp;
            host.Run("enter " + hit + " Enemy_1");
            host.Run("wait 0.5");
            Assert.True(enemy.Cur_Hp < hp);
            Assert.True(host.Object("Hp_Enemy_Slider").GetComponent<Slider>().value < hp);
        }

        [Theory]
        [InlineData("Shizukana", "Rock_Void", "Shizukana_Rock_Void_Script", "Shizukana_RockVoid_Script")]
        [InlineData("Shizukana", "LightProbe", "Shizukana_LightProbe_Animation_Script", "Shizukana_LightProbe_Script")]
        [InlineData("Chujitsuna", "White_Slash", "Light_Slash_Animation_Script", "Damage_Technique_White_Slash_Script")]
        [InlineData("Chujitsuna", "Styling_Wing", "Styling_Wing_Animation_Script", "Styling_Wing_Blade_Move")]
        public void An_attack_technique_s_hit_deals_the_damage_rolled_for_it(string main, string technique, string script, string hit)
        {
            using var host = Ready(main, technique, "", "M", 200);
            host.Run("click Read_Technique_Character_Script.Click_Technique_1_Button");
            host.Run("wait 1.5");
            host.Run("set " + script + ".Atk 10000"); // the hit's roll can't equal the cast's
            var enemy = host.Object("Enemy_1").GetComponent<Enemy005Controller>();
            // Defense is zeroed so the HP lost equals the Damage field the hit used. host.Show
            // reports that field as name = value.
            enemy.Defense = 0;
            int hp = enemy.Cur_Hp;
            host.Run("enter " + hit + " Enemy_1");
            Assert.Equal(script + ".Damage = " + (hp - enemy.Cur_Hp), host.Show(script + ".Damage"));
        }

        [Theory]
        [InlineData("Shizukana", "Rock_Body", "", "M", "M_Click", "M_Def_Main", "M_O_Def_Main")]
        [InlineData("Chujitsuna", "Sky_Blessing", "", "M", "M_Click", "M_Win_Main", "M_O_Win_Main")]
        [InlineData("Shizukana", "", "Sky_Blessing", "F1", "F1_Click", "F1_Win", "F1_O_Win")]
        public void A_support_technique_raises_the_picked_one_s_stat(string main, string technique, string friendTechnique, string panel, string pick, string stat, string basis)
        {
            // The main one also wears a level-10 Hydra_Protection. Each row compares the raised
            // stat with its O_ counterpart named in `basis`.
            using var host = Ready(main, technique, friendTechnique, panel, 200,
                "Armor_Slot=Hydra_Protection", "Armor_Lv=10");
            host.Run("click Read_Technique_Character_Script.Click_Technique_1_Button");
            host.Run("wait 7");
            host.Run("click Effect_Select_Character_Script." + pick);
            host.Run("wait 0.5");
            // The picker must close once a member is picked.
            Assert.False(host.Object("BG_Select_One_Target").activeSelf);
            Assert.True(Team<int>(host, stat) > Team<int>(host, basis));
        }

        [Fact]
        public void A_second_support_technique_s_picker_stays_open_for_its_own_time()
        {
            using var host = Play.LoggedIn(Play.Shizukana);
            // Each void_GiveEffectTo call opens the picker with its own timer. At 12 s the first
            // one's 10.5 s are over, but the second, started at 6 s, still has 4.5 s left.
            host.Run("click Effect_Select_Character_Script.void_GiveEffectTo Rock_Body");
            host.Run("wait 6");
            host.Run("click Effect_Select_Character_Script.void_GiveEffectTo Curing_Heal");
            host.Run("wait 6"); // the first picker's 10.5 s are over, the second's are not
            Assert.True(host.Object("BG_Select_One_Target").activeSelf);
        }

        [Theory]
        [InlineData("Shizukana", "Curing_Heal", 60)]
        [InlineData("Chujitsuna", "Chujitsuna_Healing", 120)]
        [InlineData("Chujitsuna", "Cheer_Up", 75)]
        public void A_healing_technique_restores_the_picked_one_s_HP(string main, string technique, int cost)
        {
            using var host = Ready(main, technique, "", "M", 200);
            // HP is set to 10 before casting, so a HUD value above 10 can only come from the heal.
            // The row's cost is checked on the same HUD, for example 200-60=140 for Curing_Heal.
            host.Run("set TeamFormation_Script.M_Cur_Hp_Main 10");
            host.Run("click Read_Technique_Character_Script.Click_Technique_1_Button");
            host.Run("wait 7");
            host.Run("click Effect_Select_Character_Script.M_Click");
            host.Run("wait 0.5");
            Assert.True(int.Parse(Text(host, "Main_Hp_Text")) > 10);
            Assert.Equal((200 - cost).ToString(), Text(host, "Main_Mp_Text"));
        }

        [Fact]
        public void The_companion_s_Clear_Poison_spends_her_MP_and_clears_the_picked_one_s_poison()
        {
            // Chujitsuna leads with White_Slash, and Shizukana, as F1, holds Clear_Poison. The F1
            // panel casts it, so 200-30=170 comes off F1_Cur_Mp while the main one's MP stays at
            // 200.
            using var host = Ready("Chujitsuna", "White_Slash", "Clear_Poison", "F1", 200);
            host.Run("set TeamFormation_Script.F1_Poison true");
            host.Run("click Read_Technique_Character_Script.Click_Technique_1_Button");
            host.Run("wait 7");
            host.Run("click Effect_Select_Character_Script.F1_Click");
            Assert.False(Team<bool>(host, "F1_Poison"));
            Assert.Equal(170, Team<int>(host, "F1_Cur_Mp"));
            Assert.Equal("200", Text(host, "Main_Mp_Text"));
        }

        [Fact]
        public void A_technique_waits_for_its_cooldown_and_is_refused_with_too_little_MP()
        {
            // 45 MP pays one Rock_Void at 25, leaving 20, which is below its cost.
            using var host = Ready("Shizukana", "Rock_Void", "", "M", 45);
            host.Run("click Read_Technique_Character_Script.Click_Technique_1_Button");
            host.Run("wait 1.5");
            Assert.Equal("20", Text(host, "Main_Mp_Text"));

            // This second click comes while Slider_Time1 is still rising and spends nothing.
            host.Run("click Read_Technique_Character_Script.Click_Technique_1_Button");
            host.Run("wait 1.5");
            Assert.Equal("20", Text(host, "Main_Mp_Text"));
            Assert.Equal(2, host.Object("Slider_Time1").GetComponent<Slider>().value);

            host.Run("wait 10");
            Assert.Equal(10, host.Object("Slider_Time1").GetComponent<Slider>().value);
            // The third click, made once the slider reads 10, also spends nothing, and the slider
            // stays at 10.
            host.Run("click Read_Technique_Character_Script.Click_Technique_1_Button");
            host.Run("wait 1.5");
            Assert.Equal("20", Text(host, "Main_Mp_Text"));
            Assert.Equal(10, host.Object("Slider_Time1").GetComponent<Slider>().value);
        }

        [Theory]
        [InlineData("Open_TeamStatus", "LightProbe", "70")]
        [InlineData("Click_F1_TeamStatus", "Styling_Wing", "100")]
        public void The_technique_tab_opens_the_card_of_the_technique_in_a_slot(string open, string technique, string mp)
        {
            // Records are given in full here, without Play.Shizukana. The card's MP text must
            // match the costs the attack rows spend: 70 for LightProbe and 100 for Styling_Wing.
            using var host = Play.LoggedIn("PlayerData_MainCharacter=Shizukana", "Player_Shizukana_Have=Have",
                "Player_Shizukana_Technique1=LightProbe", "PlayerData_Friend1Character=Chujitsuna",
                "Player_Chujitsuna_Have=Have", "Player_Chujitsuna_Technique1=Styling_Wing", "PlayerData_Place=Lyrasia_Field");
            host.Run("click MainMenu_System.Click_MainMenu_Button");
            host.Run("wait 1");
            host.Run("click TeamStatus_Script." + open);
            host.Run("wait 5");
            host.Run("click TeamStatus_Script.Open_TeamStatusTechnique");
            host.Run("click TeamStatus_Script.Click_TeamStatus_Technique");
            host.Run("wait 2");
            host.Run("click TeamStatus_Script.Click_1_KetButton");
            host.Run("wait 1");
            Assert.True(host.Object("BG_Keterangan_Technique").activeSelf);
            Assert.Equal(technique, Text(host, "Text_Name"));
            Assert.Equal(mp, Text(host, "Text_Magic"));
        }
    }
}
