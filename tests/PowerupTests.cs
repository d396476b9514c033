/*
 * Checks powerups on stage 20: R turns the hero into Ronan while kings are left, and P uses the
 * current powerup only when the gauge reads 30, then empties it. Kinds 0, 1, 2, 3 and 5 are traced
 * as healing, run energy, the dragon, the sword upgrade and a field clear.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Xunit;

namespace GameTests
{
    public class PowerupTests : GameTest
    {
        public PowerupTests()
        {
            EnterStage(20);
        }

        /// <summary>
        /// Picks the kind and fills the gauge to the 30 that P needs before pressing it.
        /// </summary>
        void UsePowerup(int kind)
        {
            Set("powerup", kind);
            Set("poweruptimer", 30);
            Press(Keys.P);
        }

        [Fact]
        public void RTurnsTheHeroIntoRonanWhileKingsAreLeft()
        {
            // R leaves 2 kings and sets ronantime, which reads 599 after the two frames of the
            // press.
            Press(Keys.R);
            Assert.Equal(2, Get<int>("kings"));
            Assert.Equal(599, Get<int>("ronantime"));
            Assert.Equal("kinghud2", Texture("kinghudTexture"));
            Hold(Keys.Right);
            Frames(1);
            Assert.Equal("ronancloud1", Texture("HeroTexture"));
            // After ten frames the cloud has given way to the Ronan sprite.
            Frames(9);
            Assert.Equal("ronanBR", Texture("HeroTexture"));
            Press(Keys.Space);
            Assert.Equal("ronanschwert1R", Texture("SwordTexture"));

            // With no kings left, R does nothing.
            Set("kings", 0);
            Set("ronantime", 0);
            Press(Keys.R);
            Assert.Equal(0, Get<int>("ronantime"));
        }

        [Fact]
        public void PNeedsAReadyGaugeAndStartsItAgain()
        {
            // One below the 30 P needs, so nothing happens and the gauge stays on its third step.
            Set("HP", 5);
            Set("powerup", 0);
            Set("poweruptimer", 29);
            Press(Keys.P);
            Assert.Equal(5, Get<int>("HP"));
            Assert.Equal("powerupcounterC", Texture("PowerupcounterTexture"));

            // Healing fills HP to 16, empties the gauge, and draws a new kind from 0 to 7.
            UsePowerup(0);
            Assert.Equal(16, Get<int>("HP"));
            Assert.Equal(0, Get<int>("poweruptimer"));
            Assert.Equal("powerupcounterA", Texture("PowerupcounterTexture"));
            Assert.Contains(Texture("OldfahtTexture"), new[] { "oldheal1", "oldfaht9" });
            Assert.Equal(149, Get<int>("oldfahtanimation"));
            Assert.InRange(Get<int>("powerup"), 0, 7);
        }

        [Fact]
        public void TheGaugeFillsInFourSteps()
        {
            // The gauge shows A below 10, B from 10, C from 20 and D at 30.
            foreach (var (timer, letter) in new[] { (9, "A"), (10, "B"), (20, "C"), (30, "D") })
            {
                Set("poweruptimer", timer);
                Frames(1);
                Assert.Equal("powerupcounter" + letter, Texture("PowerupcounterTexture"));
            }
        }

        [Fact]
        public void ThunderRefillsRunEnergy()
        {
            Set("laufenergy", 3);
            UsePowerup(1);
            Assert.Equal(16, Get<int>("laufenergy"));
            Assert.Equal("laufenergie1", Texture("LaufenergyTexture"));
        }

        [Fact]
        public void TheDragonIsRiddenAndBreathesFire()
        {
            UsePowerup(2);
            Assert.Equal(599, Get<int>("mounted"));
            Hold(Keys.Right);
            Frames(1);
            Assert.Equal("cloud1", Texture("HeroTexture"));
            Frames(9);
            Assert.Equal("DragonA", Texture("HeroTexture"));
            Press(Keys.Space);
            Assert.Equal("DragonfireR1", Texture("SwordTexture"));

            // While mounted, P leaves a full gauge alone.
            Set("poweruptimer", 30);
            Press(Keys.P);
            Assert.Equal(30, Get<int>("poweruptimer"));
        }

        [Fact]
        public void TheSwordUpgradeSwingsTheBigSword()
        {
            UsePowerup(3);
            Assert.Equal(3, Get<int>("SwordUpgrade"));
            Press(Keys.Right);
            Press(Keys.Space);
            Assert.Equal("Sword5A", Texture("SwordTexture"));
        }

        [Fact]
        public void AFieldClearKillsEveryEnemyAndCountsEachKill()
        {
            // Each of the three kills counts, so the digits read 7, 3, 2, that is 237, three below
            // 240, and each leaves dust.
            AddEnemy(0, 0);
            AddEnemy(1200, 0);
            AddEnemy(0, 650);
            UsePowerup(5);
            Assert.Empty(Get<List<Vector2>>("EnemyWave1Positions"));
            Assert.Equal(3, Get<int>("EnemyDeathcount"));
            Assert.Equal((7, 3, 2), (Get<int>("downcounter1"), Get<int>("downcounter2"), Get<int>("downcounter3")));
            Assert.Equal(3, Get<List<Vector2>>("DustSplatterPositions").Count);
        }
    }
}
