/*
 * Resets the shared Game1 state for the stage number held in Level and loads that stage's
 * textures, so play starts from a fixed setup. LevelSystem tests Level against exact values in one
 * if/else chain, so at most one branch runs, and a value with no branch changes nothing. Level 0
 * only starts the intro cutscene. Every other branch writes the same group of fields (hero, map,
 * overlays, enemy limits and counters, timers), calls Play on one sound object, centres the hero
 * on a 1280 by 720 screen, and then calls Countsystem and HPsystem so they see the new values.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace _8BitDotRush
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        #region Fahts
        /// <summary>
        /// The branches are keyed on Level values 0, 10 to 60 in steps of 10, 120, 130, 200 to 260
        /// in steps of 10, and 310. Every branch except 0 sets GameRunning to 1, ColorValue to 255,
        /// introducewait to 500 and HeroDir to 3. Those branches also clear battlevictory,
        /// currentscene, mounted, ronantime, EnemyDeathcount, EnemyCount, Enemywalkwait,
        /// powerupanimation and Schadenanimation, so nothing from the previous stage's fight or
        /// animation carries over in those fields.
        /// </summary>
        public void LevelSystem(GameTime gameTime)
        {

            // Level 0 changes only the cutscene fields. GameRunning, HP, the hero and the enemy
            // fields keep whatever values they already had, so a caller must not expect a playable
            // stage after this branch.
            if (Level == 0)
            {
                // AnimationCounter restarts at 0, so the cutscene steps from its first frame each
                // time Level 0 is set up.
                AnimationCounter = 0;
                Cutscene = 1;
                OverlayTexture = Content.Load<Texture2D>("intro8");
            }
            else if (Level == 10)
            {
                // Level 10 clears waterdungeonstatus. The 200 to 260 branches never assign it, so
                // any value they build up stays until a branch like this one or 310 resets it.
                waterdungeonstatus = 0; battlevictory = 0; currentscene = 0; bg1.Play();
                ColorValue = 255;
                // GameRunning is set to 1 only in the gameplay branches; the Level 0 branch above
                // never touches it.
                GameRunning = 1;
                introducewait = 500;
                mounted = 0;
                ronantime = 0;
                HeroDir = 3;
                // HeroTexture must be loaded before the centring at the end of the branch, because
                // the hero's position is computed from this texture's Width and Height.
                HeroTexture = Content.Load<Texture2D>("HeroUnten");
                feetsmokeTexture = Content.Load<Texture2D>("nothin");
                // HP is refilled to 16 and HPsystem runs at once so it works with the new value.
                // It runs again at the end of the branch, after kings and the other fields are
                // set.
                HP = 16; HPsystem(gameTime);
                MapPosition.Y = 0;
                // OverlayTexture is set to world1-1 only in levels 10 through 60. Levels 120, 130,
                // 200 to 260 and 310 leave whichever overlay was loaded last.
                OverlayTexture = Content.Load<Texture2D>("world1-1");
                EnemyDeathcount = 0;
                EnemyCount = 0;
                // Enemywalkwaittime is 2 here, as in levels 50, 200, 210 and 310; the other stages
                // use 1.
                Enemywalkwaittime = 2;
                Enemywalkwait = 0;
                powerupanimation = 0;
                // Only levels 10 and 20 load OldfahtTexture and set oldfahtanimation to 150. Every
                // later stage sets the counter to 0 and loads no texture, so the field keeps the
                // texture from whichever of these two ran last.
                OldfahtTexture = Content.Load<Texture2D>("oldfahtexplainrun");
                oldfahtanimation = 150;
                // EnemyMax, the three downcounter fields and EnemySpawnProbability form the enemy
                // settings. The spawn probability is 0.02 in every gameplay branch, so stages
                // differ only in EnemyMax and the downcounters; here they are 200 and 0, 0, 2.
                EnemyMax = 200;
                downcounter1 = 0;
                downcounter2 = 0;
                downcounter3 = 2;
                EnemySpawnProbability = 0.02f;
                // Overlay2Texture is set to nothin in every gameplay branch except 120. This
                // replaces any texture that level 120 left in the field.
                Overlay2Texture = Content.Load<Texture2D>("nothin");
                // ContentManager caches loads by asset name, so loading the same name again, such
                // as HeroUnten or nothin in each branch, returns the already loaded texture.
                MapTexture = Content.Load<Texture2D>("wald2");
                DachTexture = Content.Load<Texture2D>("walddach");
                Schadenanimation = 0;
                // Centres the hero on a 1280 by 720 screen. For a 64 by 64 texture, X = (1280 -
                // 64) / 2 = 608 and Y = (720 - 64) / 2 = 328.
                HeroPosition.X = ((1280 - HeroTexture.Width) / 2);
                HeroPosition.Y = ((720 - HeroTexture.Height) / 2);
                // kings is assigned before Countsystem runs, so that call sees this stage's value.
                // It is 0 here, 3 in levels 20 to 50, and 0 in every later branch.
                kings = 0; Countsystem(gameTime); HPsystem(gameTime);
            }
            else if (Level == 20)
            {
                // Level 20 follows the level 10 setup with bg2 and the halloyard map. It changes
                // Enemywalkwaittime to 1, EnemyMax to 240 and downcounter2 to 4, and it starts
                // kings at 3.
                waterdungeonstatus = 0;
                battlevictory = 0;
                currentscene = 0;
                bg2.Play();
                ColorValue = 255;
                GameRunning = 1;
                introducewait = 500;
                mounted = 0;
                ronantime = 0;
                HeroDir = 3;
                HeroTexture = Content.Load<Texture2D>("HeroUnten");
                feetsmokeTexture = Content.Load<Texture2D>("nothin");
                HP = 16; HPsystem(gameTime);
                MapPosition.Y = 0;
                OverlayTexture = Content.Load<Texture2D>("world1-1");
                EnemyDeathcount = 0;
                EnemyCount = 0;
                Enemywalkwaittime = 1;
                Enemywalkwait = 0;
                powerupanimation = 0;
                // This loads a different OldfahtTexture from level 10, with the same starting
                // oldfahtanimation of 150.
                OldfahtTexture = Content.Load<Texture2D>("oldfahtexplainking");
                oldfahtanimation = 150;
                EnemyMax = 240;
                downcounter1 = 0;
                downcounter2 = 4;
                downcounter3 = 2;
                EnemySpawnProbability = 0.02f;
                Overlay2Texture = Content.Load<Texture2D>("nothin");
                MapTexture = Content.Load<Texture2D>("halloyard");
                DachTexture = Content.Load<Texture2D>("hallodach");
                Schadenanimation = 0;
                HeroPosition.X = ((1280 - HeroTexture.Width) / 2);
                HeroPosition.Y = ((720 - HeroTexture.Height) / 2);
                // kings starts at 3 here and in levels 30, 40 and 50, so Countsystem sees 3 rather
                // than the 0 used in level 10.
                kings = 3; Countsystem(gameTime); HPsystem(gameTime);
            }
            else if (Level == 30)
            {
                // Level 30 keeps the level 20 enemy numbers (EnemyMax 240, downcounters 0, 4, 2)
                // but loads the firefield map and calls Play on bg1.
                waterdungeonstatus = 0;
                battlevictory = 0;
                currentscene = 0;bg1.Play();
                ColorValue = 255;
                GameRunning = 1;
                introducewait = 500;
                mounted = 0;
                ronantime = 0;
                HeroDir = 3;
                HeroTexture = Content.Load<Texture2D>("HeroUnten");
                feetsmokeTexture = Content.Load<Texture2D>("nothin");
                HP = 16; HPsystem(gameTime);
                MapPosition.Y = 0;
                OverlayTexture = Content.Load<Texture2D>("world1-1");
                EnemyDeathcount = 0;
                EnemyCount = 0;
                Enemywalkwaittime = 1;
                Enemywalkwait = 0;
                powerupanimation = 0;
                // oldfahtanimation is cleared, but OldfahtTexture is not reloaded, so it still
                // holds the texture from level 10 or 20.
                oldfahtanimation = 0;
                EnemyMax = 240;
                downcounter1 = 0;
                downcounter2 = 4;
                downcounter3 = 2;
                EnemySpawnProbability = 0.02f;
                Overlay2Texture = Content.Load<Texture2D>("nothin");
                MapTexture = Content.Load<Texture2D>("firefield");
                DachTexture = Content.Load<Texture2D>("vulcanodach");
                Schadenanimation = 0;
                HeroPosition.X = ((1280 - HeroTexture.Width) / 2);
                HeroPosition.Y = ((720 - HeroTexture.Height) / 2);
                kings = 3; Countsystem(gameTime); HPsystem(gameTime);
            }
            else if (Level == 40)
            {
                // Level 40 calls Play on middlebossbgm instead of a bg object. It raises EnemyMax
                // to 260 and downcounter2 to 6 on the sandoasis map.
                waterdungeonstatus = 0;
                battlevictory = 0;
                currentscene = 0;
                middlebossbgm.Play();
                ColorValue = 255;
                GameRunning = 1;
                introducewait = 500;
                mounted = 0;
                ronantime = 0;
                HeroDir = 3;
                HeroTexture = Content.Load<Texture2D>("HeroUnten");
                feetsmokeTexture = Content.Load<Texture2D>("nothin");
                HP = 16; HPsystem(gameTime);
                MapPosition.Y = 0;
                OverlayTexture = Content.Load<Texture2D>("world1-1");
                EnemyDeathcount = 0;
                EnemyCount = 0;
                Enemywalkwaittime = 1;
                Enemywalkwait = 0;
                powerupanimation = 0;
                oldfahtanimation = 0;
                // EnemyMax 260 with downcounters 0, 6, 2 gives the largest downcounter2 among
                // levels 10 to 50.
                EnemyMax = 260;
                downcounter1 = 0;
                downcounter2 = 6;
                downcounter3 = 2;
                EnemySpawnProbability = 0.02f;
                Overlay2Texture = Content.Load<Texture2D>("nothin");
                MapTexture = Content.Load<Texture2D>("sandoasis");
                DachTexture = Content.Load<Texture2D>("blatterdach");
                Schadenanimation = 0;
                HeroPosition.X = ((1280 - HeroTexture.Width) / 2);
                HeroPosition.Y = ((720 - HeroTexture.Height) / 2);
                kings = 3; Countsystem(gameTime); HPsystem(gameTime);
            }
            else if (Level == 50)
            {
                // Level 50 calls Play on bg3 and sets Enemywalkwaittime back to 2. It raises
                // EnemyMax to 600 and moves the weight to downcounter3, giving downcounters 0, 0,
                // 6.
                waterdungeonstatus = 0;
                battlevictory = 0;
                currentscene = 0;
                bg3.Play();
                ColorValue = 255;
                GameRunning = 1;
                introducewait = 500;
                mounted = 0;
                ronantime = 0;
                HeroDir = 3;
                HeroTexture = Content.Load<Texture2D>("HeroUnten");
                feetsmokeTexture = Content.Load<Texture2D>("nothin");
                HP = 16; HPsystem(gameTime);
                MapPosition.Y = 0;
                OverlayTexture = Content.Load<Texture2D>("world1-1");
                EnemyDeathcount = 0;
                EnemyCount = 0;
                Enemywalkwaittime = 2;
                Enemywalkwait = 0;
                powerupanimation = 0;
                oldfahtanimation = 0;
                EnemyMax = 600;
                downcounter1 = 0;
                downcounter2 = 0;
                downcounter3 = 6;
                EnemySpawnProbability = 0.02f;
                Overlay2Texture = Content.Load<Texture2D>("nothin");
                MapTexture = Content.Load<Texture2D>("icecave");
                DachTexture = Content.Load<Texture2D>("icedungeondach");
                Schadenanimation = 0;
                HeroPosition.X = ((1280 - HeroTexture.Width) / 2);
                HeroPosition.Y = ((720 - HeroTexture.Height) / 2);
                kings = 3; Countsystem(gameTime); HPsystem(gameTime);
            }
            else if (Level == 60)
            {
                // Level 60 is the only branch that assigns BossEnergy, setting it to 60 before
                // bossbgm plays. No other stage resets it.
                waterdungeonstatus = 0;
                battlevictory = 0;
                currentscene = 0;
                BossEnergy = 60;
                bossbgm.Play();
                ColorValue = 255;
                GameRunning = 1;
                introducewait = 500;
                mounted = 0;
                ronantime = 0;
                HeroDir = 3;
                HeroTexture = Content.Load<Texture2D>("HeroUnten");
                feetsmokeTexture = Content.Load<Texture2D>("nothin");
                HP = 16; HPsystem(gameTime);
                MapPosition.Y = 0;
                OverlayTexture = Content.Load<Texture2D>("world1-1");
                EnemyDeathcount = 0;
                EnemyCount = 0;
                Enemywalkwaittime = 1;
                Enemywalkwait = 0;
                powerupanimation = 0;
                oldfahtanimation = 0;
                // EnemyMax of 50000 with all three downcounters at 9 is the largest set of enemy
                // values in this method. Level 310 uses the same downcounters with an EnemyMax of
                // 5000.
                EnemyMax = 50000;
                downcounter1 = 9;
                downcounter2 = 9;
                downcounter3 = 9;
                EnemySpawnProbability = 0.02f;
                Overlay2Texture = Content.Load<Texture2D>("nothin");
                MapTexture = Content.Load<Texture2D>("castleruins");
                DachTexture = Content.Load<Texture2D>("castledach3");
                Schadenanimation = 0;
                // Only this stage places the hero off centre. For a 64 by 64 texture, X = 608 - 9
                // = 599 and Y = 328 + 200 = 528, which is lower on the screen than in the other
                // stages.
                HeroPosition.X = ((1280 - HeroTexture.Width) / 2) - 9;
                HeroPosition.Y = ((720 - HeroTexture.Height) / 2) + 200;
                // kings is 0 here, unlike levels 20 to 50.
                kings = 0; Countsystem(gameTime); HPsystem(gameTime);
            }
            else if (Level == 120)
            {
                // Level 120 reuses the halloyard map and hallodach texture from level 20 but calls
                // Play on bg3. It does not load OverlayTexture.
                waterdungeonstatus = 0;
                battlevictory = 0;
                currentscene = 0;
                bg3.Play();
                ColorValue = 255;
                GameRunning = 1;
                introducewait = 500;
                mounted = 0;
                ronantime = 0;
                HeroDir = 3;
                HeroTexture = Content.Load<Texture2D>("HeroUnten");
                feetsmokeTexture = Content.Load<Texture2D>("nothin");
                // Overlay2 is placed at (0, -650) before its texture is set. No other branch sets
                // Overlay2Position, so later stages keep this position.
                Overlay2Position.Y = -650;
                Overlay2Position.X = 0;
                Overlay2Texture = Content.Load<Texture2D>("themoon1");
                HP = 16; HPsystem(gameTime);
                MapPosition.Y = 0;
                EnemyDeathcount = 0;
                EnemyCount = 0;
                Enemywalkwaittime = 1;
                Enemywalkwait = 0;
                powerupanimation = 0;
                oldfahtanimation = 0;
                // EnemyMax 350 with downcounters 0, 5, 3.
                EnemyMax = 350;
                downcounter1 = 0;
                downcounter2 = 5;
                downcounter3 = 3;
                EnemySpawnProbability = 0.02f;
                // Overlay2Texture is set to themoon1 here as well as above. This stage therefore
                // ends with that texture, while every other gameplay branch leaves nothin in it.
                Overlay2Texture = Content.Load<Texture2D>("themoon1");
                MapTexture = Content.Load<Texture2D>("halloyard");
                DachTexture = Content.Load<Texture2D>("hallodach");
                Schadenanimation = 0;
                HeroPosition.X = ((1280 - HeroTexture.Width) / 2);
                HeroPosition.Y = ((720 - HeroTexture.Height) / 2);
                kings = 0; Countsystem(gameTime); HPsystem(gameTime);
            }

            else if (Level == 130)
            {
                // Level 130 calls Play on moonboss and uses the final2 map. It sets EnemyMax to
                // 400 and downcounter3 to 4, and it loads no OverlayTexture.
                waterdungeonstatus = 0;
                battlevictory = 0;
                currentscene = 0;
                moonboss.Play();
                ColorValue = 255;
                GameRunning = 1;
                introducewait = 500;
                mounted = 0;
                ronantime = 0;
                HeroDir = 3;
                HeroTexture = Content.Load<Texture2D>("HeroUnten");
                feetsmokeTexture = Content.Load<Texture2D>("nothin");
                HP = 16; HPsystem(gameTime);
                MapPosition.Y = 0;
                EnemyDeathcount = 0;
                EnemyCount = 0;
                Enemywalkwaittime = 1;
                Enemywalkwait = 0;
                powerupanimation = 0;
                oldfahtanimation = 0;
                EnemyMax = 400;
                downcounter1 = 0;
                downcounter2 = 0;
                downcounter3 = 4;
                EnemySpawnProbability = 0.02f;
                Overlay2Texture = Content.Load<Texture2D>("nothin");
                MapTexture = Content.Load<Texture2D>("final2");
                DachTexture = Content.Load<Texture2D>("finaldach");
                Schadenanimation = 0;
                HeroPosition.X = ((1280 - HeroTexture.Width) / 2);
                HeroPosition.Y = ((720 - HeroTexture.Height) / 2);
                // kings is 0 and both system calls come last, as in the other branches.
                kings = 0; Countsystem(gameTime); HPsystem(gameTime);
            }
                
            else if (Level == 200)
            {
                // Levels 200 to 260 all call Play on waterdungeonbgm. None of them clear
                // waterdungeonstatus or load OverlayTexture, so both keep their values as the
                // player moves between these branches.
                battlevictory = 0;
                currentscene = 0;
                waterdungeonbgm.Play();
                ColorValue = 255;
                GameRunning = 1;
                introducewait = 500;
                mounted = 0;
                ronantime = 0;
                HeroDir = 3;
                HeroTexture = Content.Load<Texture2D>("HeroUnten");
                feetsmokeTexture = Content.Load<Texture2D>("nothin");
                // Among levels 200 to 260, only 200, 220 and 240 refill HP to 16. In 210, 230, 250
                // and 260, HP keeps whatever value it had when the branch ran.
                HP = 16; HPsystem(gameTime);
                MapPosition.Y = 0;
                EnemyDeathcount = 0;
                EnemyCount = 0;
                Enemywalkwaittime = 2;
                Enemywalkwait = 0;
                powerupanimation = 0;
                oldfahtanimation = 0;
                EnemyMax = 200;
                downcounter1 = 0;
                downcounter2 = 0;
                downcounter3 = 2;
                EnemySpawnProbability = 0.02f;
                Overlay2Texture = Content.Load<Texture2D>("nothin");
                // The map texture alternates: levels 200, 220 and 240 load waterdungeonroom1A,
                // while 210, 230, 250 and 260 load waterdungeonroom2. Each level pairs its map
                // with its own overlay texture in DachTexture.
                MapTexture = Content.Load<Texture2D>("waterdungeonroom1A");
                DachTexture = Content.Load<Texture2D>("waterdungeonroom1overlay");
                Schadenanimation = 0;
                HeroPosition.X = ((1280 - HeroTexture.Width) / 2);
                HeroPosition.Y = ((720 - HeroTexture.Height) / 2);
                kings = 0; Countsystem(gameTime); HPsystem(gameTime);
            }

             else if (Level == 210)
            {
                // Level 210 has no HP assignment, so both HPsystem calls at the end of this branch
                // work with the HP carried over from before.
                battlevictory = 0;
                currentscene = 0;
                waterdungeonbgm.Play();
                ColorValue = 255;
                GameRunning = 1;
                introducewait = 500;
                mounted = 0;
                ronantime = 0;
                HeroDir = 3;
                HeroTexture = Content.Load<Texture2D>("HeroUnten");
                feetsmokeTexture = Content.Load<Texture2D>("nothin");
                MapPosition.Y = 0;
                EnemyDeathcount = 0;
                EnemyCount = 0;
                // Enemywalkwaittime is 2 in levels 200 and 210 and 1 in levels 220 to 260. All of
                // these levels share EnemyMax 200 and downcounters 0, 0, 2.
                Enemywalkwaittime = 2;
                Enemywalkwait = 0;
                powerupanimation = 0;
                oldfahtanimation = 0;
                EnemyMax = 200;
                downcounter1 = 0;
                downcounter2 = 0;
                downcounter3 = 2;
                EnemySpawnProbability = 0.02f;
                Overlay2Texture = Content.Load<Texture2D>("nothin");
                MapTexture = Content.Load<Texture2D>("waterdungeonroom2");
                DachTexture = Content.Load<Texture2D>("waterdungeonroom2overlayA");
                Schadenanimation = 0;
                HeroPosition.X = ((1280 - HeroTexture.Width) / 2);
                HeroPosition.Y = ((720 - HeroTexture.Height) / 2);
                kings = 0; Countsystem(gameTime); HPsystem(gameTime);
            }
          
             else if (Level == 220)
            {
                // Level 220 refills HP to 16, unlike 210 and 230, and changes the walk wait time
                // to 1.
                battlevictory = 0;
                currentscene = 0;
                waterdungeonbgm.Play();
                ColorValue = 255;
                GameRunning = 1;
                introducewait = 500;
                mounted = 0;
                ronantime = 0;
                HeroDir = 3;
                HeroTexture = Content.Load<Texture2D>("HeroUnten");
                feetsmokeTexture = Content.Load<Texture2D>("nothin");
                HP = 16; HPsystem(gameTime);
                MapPosition.Y = 0;
                EnemyDeathcount = 0;
                EnemyCount = 0;
                Enemywalkwaittime = 1;
                Enemywalkwait = 0;
                powerupanimation = 0;
                oldfahtanimation = 0;
                EnemyMax = 200;
                downcounter1 = 0;
                downcounter2 = 0;
                downcounter3 = 2;
                EnemySpawnProbability = 0.02f;
                Overlay2Texture = Content.Load<Texture2D>("nothin");
                MapTexture = Content.Load<Texture2D>("waterdungeonroom1A");
                DachTexture = Content.Load<Texture2D>("waterdungeonroom3overlay");
                Schadenanimation = 0;
                HeroPosition.X = ((1280 - HeroTexture.Width) / 2);
                HeroPosition.Y = ((720 - HeroTexture.Height) / 2);
                kings = 0; Countsystem(gameTime); HPsystem(gameTime);
            }

                  else if (Level == 230)
            {
                // Level 230 again leaves HP unassigned and returns to the waterdungeonroom2 map,
                // with its own overlay.
                battlevictory = 0;
                currentscene = 0;
                waterdungeonbgm.Play();
                ColorValue = 255;
                GameRunning = 1;
                introducewait = 500;
                mounted = 0;
                ronantime = 0;
                HeroDir = 3;
                HeroTexture = Content.Load<Texture2D>("HeroUnten");
                feetsmokeTexture = Content.Load<Texture2D>("nothin");
                MapPosition.Y = 0;
                EnemyDeathcount = 0;
                EnemyCount = 0;
                Enemywalkwaittime = 1;
                Enemywalkwait = 0;
                powerupanimation = 0;
                oldfahtanimation = 0;
                EnemyMax = 200;
                downcounter1 = 0;
                downcounter2 = 0;
                downcounter3 = 2;
                EnemySpawnProbability = 0.02f;
                Overlay2Texture = Content.Load<Texture2D>("nothin");
                MapTexture = Content.Load<Texture2D>("waterdungeonroom2");
                DachTexture = Content.Load<Texture2D>("waterdungeonroom4overlayA");
                Schadenanimation = 0;
                HeroPosition.X = ((1280 - HeroTexture.Width) / 2);
                HeroPosition.Y = ((720 - HeroTexture.Height) / 2);
                kings = 0; Countsystem(gameTime); HPsystem(gameTime);
            }

                   else if (Level == 240)
            {
                // Level 240 refills HP to 16 on the waterdungeonroom1A map.
                battlevictory = 0;
                currentscene = 0;
                waterdungeonbgm.Play();
                ColorValue = 255;
                GameRunning = 1;
                introducewait = 500;
                mounted = 0;
                ronantime = 0;
                HeroDir = 3;
                HeroTexture = Content.Load<Texture2D>("HeroUnten");
                feetsmokeTexture = Content.Load<Texture2D>("nothin");
                HP = 16; HPsystem(gameTime);
                MapPosition.Y = 0;
                EnemyDeathcount = 0;
                EnemyCount = 0;
                Enemywalkwaittime = 1;
                Enemywalkwait = 0;
                powerupanimation = 0;
                oldfahtanimation = 0;
                EnemyMax = 200;
                downcounter1 = 0;
                downcounter2 = 0;
                downcounter3 = 2;
                EnemySpawnProbability = 0.02f;
                Overlay2Texture = Content.Load<Texture2D>("nothin");
                MapTexture = Content.Load<Texture2D>("waterdungeonroom1A");
                DachTexture = Content.Load<Texture2D>("waterdungeonroom5overlay");
                Schadenanimation = 0;
                HeroPosition.X = ((1280 - HeroTexture.Width) / 2);
                HeroPosition.Y = ((720 - HeroTexture.Height) / 2);
                kings = 0; Countsystem(gameTime); HPsystem(gameTime);
            }

                    else if (Level == 250)
            {
                // Levels 250 and 260 have the same setup except for the DachTexture they load.
                // Neither one assigns HP.
                battlevictory = 0;
                currentscene = 0;
                waterdungeonbgm.Play();
                ColorValue = 255;
                GameRunning = 1;
                introducewait = 500;
                mounted = 0;
                ronantime = 0;
                HeroDir = 3;
                HeroTexture = Content.Load<Texture2D>("HeroUnten");
                feetsmokeTexture = Content.Load<Texture2D>("nothin");
                MapPosition.Y = 0;
                EnemyDeathcount = 0;
                EnemyCount = 0;
                Enemywalkwaittime = 1;
                Enemywalkwait = 0;
                powerupanimation = 0;
                oldfahtanimation = 0;
                EnemyMax = 200;
                downcounter1 = 0;
                downcounter2 = 0;
                downcounter3 = 2;
                EnemySpawnProbability = 0.02f;
                Overlay2Texture = Content.Load<Texture2D>("nothin");
                MapTexture = Content.Load<Texture2D>("waterdungeonroom2");
                DachTexture = Content.Load<Texture2D>("waterdungeonroom6overlayA");
                Schadenanimation = 0;
                HeroPosition.X = ((1280 - HeroTexture.Width) / 2);
                HeroPosition.Y = ((720 - HeroTexture.Height) / 2);
                kings = 0; Countsystem(gameTime); HPsystem(gameTime);
            }

                   else if (Level == 260)
            {
                // Level 260 is the last branch in the 200 range. Like the others in that range, it
                // ends with kings at 0 before Countsystem and HPsystem run.
                battlevictory = 0;
                currentscene = 0;
                waterdungeonbgm.Play();
                ColorValue = 255;
                GameRunning = 1;
                introducewait = 500;
                mounted = 0;
                ronantime = 0;
                HeroDir = 3;
                HeroTexture = Content.Load<Texture2D>("HeroUnten");
                feetsmokeTexture = Content.Load<Texture2D>("nothin");
                MapPosition.Y = 0;
                EnemyDeathcount = 0;
                EnemyCount = 0;
                Enemywalkwaittime = 1;
                Enemywalkwait = 0;
                powerupanimation = 0;
                oldfahtanimation = 0;
                EnemyMax = 200;
                downcounter1 = 0;
                downcounter2 = 0;
                downcounter3 = 2;
                EnemySpawnProbability = 0.02f;
                Overlay2Texture = Content.Load<Texture2D>("nothin");
                MapTexture = Content.Load<Texture2D>("waterdungeonroom2");
                DachTexture = Content.Load<Texture2D>("waterdungeonroom7overlayA");
                Schadenanimation = 0;
                HeroPosition.X = ((1280 - HeroTexture.Width) / 2);
                HeroPosition.Y = ((720 - HeroTexture.Height) / 2);
                kings = 0; Countsystem(gameTime); HPsystem(gameTime);
            }



                else if (Level == 310)
            {
                // Level 310 clears waterdungeonstatus again, calls Play on bg2 and loads the
                // pyramide map. It uses downcounters 9, 9, 9 with EnemyMax 5000 and
                // Enemywalkwaittime 2.
                waterdungeonstatus = 0;
                battlevictory = 0;
                currentscene = 0;
                bg2.Play();
                ColorValue = 255;
                GameRunning = 1;
                introducewait = 500;
                mounted = 0;
                ronantime = 0;
                HeroDir = 3;
                HeroTexture = Content.Load<Texture2D>("HeroUnten");
                feetsmokeTexture = Content.Load<Texture2D>("nothin");
                HP = 16; HPsystem(gameTime);
                MapPosition.Y = 0;
                EnemyDeathcount = 0;
                EnemyCount = 0;
                Enemywalkwaittime = 2;
                Enemywalkwait = 0;
                powerupanimation = 0;
                oldfahtanimation = 0;
                EnemyMax = 5000;
                downcounter1 = 9;
                downcounter2 = 9;
                downcounter3 = 9;
                EnemySpawnProbability = 0.02f;
                Overlay2Texture = Content.Load<Texture2D>("nothin");
                MapTexture = Content.Load<Texture2D>("pyramide");
                DachTexture = Content.Load<Texture2D>("pyramidedach");
                Schadenanimation = 0;
                // The hero is centred as in the other stages, not offset as in level 60.
                HeroPosition.X = ((1280 - HeroTexture.Width) / 2);
                HeroPosition.Y = ((720 - HeroTexture.Height) / 2);
                // This is the last branch. If Level matches none of the tested values, the method
                // returns without changing any field.
                kings = 0; Countsystem(gameTime); HPsystem(gameTime);
            }
        }
        #endregion
    }
}
