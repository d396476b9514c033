/*
 * Picks the hero's sprite each frame from its state, draws the scene and HUD in layer order, and
 * turns HP into a health-bar texture, with a defeat sequence when HP reaches zero. Animation and
 * StandAnimation both write HeroTexture and feetsmokeTexture, which Draw then renders. The timers
 * ronantime and mounted take priority over the walking frames, and Animation also steps
 * AnimationCounter and moves MapPosition.Y. Once HP drops below 1, HPsystem resets combat state,
 * sets GameRunning to 0 and moves Level back, which Draw shows as the tinted full-screen overlay.
 * Every texture is fetched by name through Content.Load on each call.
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
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Advances the hero animation by one tick and tests its cases in priority order. First
        /// comes ronantime from 10 to 590, then the cloud frames at either end of ronantime, then
        /// the same pair of tests for mounted. Only when neither timer is in range does it use the
        /// plain hero frames, with sprint smoke and energy drain.
        /// </summary>
        public void Animation(GameTime gameTime)
        {
            // Counts calls. Each branch below either wraps this counter or zeroes it, so it
            // measures ticks within the current two-frame cycle.
            AnimationCounter++;
            // A ronantime from 10 through 590 shows the two-frame ronan cycle. Values 2 to 9 and
            // values above 590 fall through to the cloud frames below, so the form is bracketed by
            // smoke at both ends.
            if (ronantime >= 10 && ronantime <= 590)
            {
                // Ticks 1 to 9 show the B frame and ticks 10 to 19 the C frame. Tick 20 matches
                // neither test and keeps the C frame, and tick 21 wraps the counter to 0.
                if (AnimationCounter < 10)
                {
                    // The ContentManager caches each asset after its first load, so these per-tick
                    // calls return the already loaded texture.
                    if (HeroDir == 0) HeroTexture = Content.Load<Texture2D>("ronanBR");
                    if (HeroDir == 1) HeroTexture = Content.Load<Texture2D>("ronanBL");
                    // This form has only left and right frames, so up and down are folded into
                    // right (0). The texture follows on the next tick.
                    if (HeroDir == 2) HeroDir = 0;
                    if (HeroDir == 3) HeroDir = 0;
                }
                else
                {
                    if (AnimationCounter < 20)
                    {
                        if (HeroDir == 0) HeroTexture = Content.Load<Texture2D>("ronanCR");
                        if (HeroDir == 1) HeroTexture = Content.Load<Texture2D>("ronanCL");
                        if (HeroDir == 2) HeroDir = 0;
                        if (HeroDir == 3) HeroDir = 0;
                    }
                }

                if (AnimationCounter > 20)
                {
                    AnimationCounter = 0;
                }
            }


            else
            {
                // These are the cloud frames: values above 595 and 591 to 595 get different
                // textures. For example, ronantime 593 fails the >595 test, passes >590 and shows
                // ronancloud2. Each cloud case sets Attack to 2 and holds AnimationCounter at 0,
                // so the next cycle starts from its first frame.
                if (ronantime > 595)
                {
                    AnimationCounter = 0;
                    Attack = 2;
                    HeroTexture = Content.Load<Texture2D>("ronancloud1");
                }
                else
                {
                    if (ronantime > 590)
                    {
                        AnimationCounter = 0;
                        Attack = 2;
                        HeroTexture = Content.Load<Texture2D>("ronancloud2");
                    }
                    else
                    {
                        // This runs before the <10 test, so 2 to 4 get cloud1 and only 5 to 9
                        // reach cloud2. A ronantime of 0 or 1 skips both and continues to the
                        // mounted checks.
                        if (ronantime < 5 && ronantime > 1)
                        {
                            AnimationCounter = 0;
                            Attack = 2;
                            HeroTexture = Content.Load<Texture2D>("ronancloud1");

                        }
                        else
                        {
                            if (ronantime < 10 && ronantime > 1)
                            {
                                AnimationCounter = 0;
                                Attack = 2;
                                HeroTexture = Content.Load<Texture2D>("ronancloud2");
                            }
                            else
                            {
                                // Same layout as the ronantime branch, but for the dragon. There
                                // are frames only for HeroDir 0 and 1, so up and down keep the
                                // previous texture.
                                if (mounted >= 10 && mounted <= 590)
                                {
                                    if (AnimationCounter < 10)
                                    {
                                        // Bobs the map by 5 pixels: up on tick 2, back down on
                                        // tick 12.
                                        if (AnimationCounter == 2)
                                        {
                                            MapPosition.Y -= 5;
                                        }

                                        if (HeroDir == 0) HeroTexture = Content.Load<Texture2D>("DragonA");
                                        if (HeroDir == 1) HeroTexture = Content.Load<Texture2D>("DragonAL");
       
                                    }
                                    else
                                    {
                                        if (AnimationCounter < 20)
                                        {
                                            if (AnimationCounter == 12)
                                            {
                                                MapPosition.Y +=  5;
                                            }
                                            if (HeroDir == 0) HeroTexture = Content.Load<Texture2D>("DragonB");
                                            if (HeroDir == 1) HeroTexture = Content.Load<Texture2D>("DragonBL");

                                           
                                        }
                                    }
                                    

                                    // Sets Y to 0 rather than adding 5, so the map ends each cycle
                                    // at rest whatever offset it had.
                                    if (AnimationCounter > 20)
                                    {
                                        AnimationCounter = 0;
                                        MapPosition.Y = 0;
                                    }
                                }
                                else
                                {
                                    // The mounted cloud frames use the same ranges as the
                                    // ronantime clouds, with cloud1 and cloud2 as the textures.
                                    if (mounted > 595)
                                    {
                                        AnimationCounter = 0;
                                        Attack = 2;
                                        HeroTexture = Content.Load<Texture2D>("cloud1");
                                    }
                                    else
                                    {
                                        if (mounted > 590)
                                        {
                                            AnimationCounter = 0;
                                            Attack = 2;
                                            HeroTexture = Content.Load<Texture2D>("cloud2");
                                        }
                                        else
                                        {
                                            if (mounted < 5 && mounted > 1)
                                            {
                                                AnimationCounter = 0;
                                                Attack = 2;
                                                HeroTexture = Content.Load<Texture2D>("cloud1");
                                            }
                                            else
                                            {
                                                if (mounted < 10 && mounted > 1)
                                                {
                                                    AnimationCounter = 0;
                                                    Attack = 2;
                                                    HeroTexture = Content.Load<Texture2D>("cloud2");
                                                }
                                                else
                                                {

                                                    // Plain walking uses a shorter cycle in all four
                                                    // directions. Ticks 1 to 4 show frame A and 5 to 9
                                                    // frame B. Tick 10 matches neither test and keeps
                                                    // frame B, and tick 11 wraps the counter.
                                                    if (AnimationCounter < 5)
                                                    {
                                                        // Feet smoke appears only at HeroMoveSpeed 5.
                                                        // Otherwise the blank nothin texture is set, so Draw
                                                        // still has a texture to render.
                                                        if (HeroMoveSpeed == 5 && ronantime == 0 && mounted == 0)
                                                        {
                                                            feetsmokeTexture = Content.Load<Texture2D>("feetsmoke1");
                                                        }
                                                        else feetsmokeTexture = Content.Load<Texture2D>("nothin");
                                                        if (HeroDir == 0) HeroTexture = Content.Load<Texture2D>("HeroA");
                                                        if (HeroDir == 1) HeroTexture = Content.Load<Texture2D>("HeroAL");
                                                        if (HeroDir == 2) HeroTexture = Content.Load<Texture2D>("HeroAU");
                                                        if (HeroDir == 3) HeroTexture = Content.Load<Texture2D>("HeroAD");
                                                    }
                                                    else
                                                    {
                                                        if (AnimationCounter < 10)
                                                        {
                                                            if (HeroMoveSpeed == 5 && ronantime == 0)
                                                            {
                                                                feetsmokeTexture = Content.Load<Texture2D>("feetsmoke2");
                                                            }
                                                            else feetsmokeTexture = Content.Load<Texture2D>("nothin");
                                                            if (HeroDir == 0) HeroTexture = Content.Load<Texture2D>("HeroB");
                                                            if (HeroDir == 1) HeroTexture = Content.Load<Texture2D>("HeroBL");
                                                            if (HeroDir == 2) HeroTexture = Content.Load<Texture2D>("HeroBU");
                                                            if (HeroDir == 3) HeroTexture = Content.Load<Texture2D>("HeroBD");
                                                        }
                                                    }

                                                    if (AnimationCounter > 10)
                                                    {
                                                        AnimationCounter = 0;
                                                    }
                                                    // While HeroMoveSpeed is 5, laufenergy drops by 1
                                                    // every 51 calls. The timer counts from 1 up to 51,
                                                    // passes the >50 test, then restarts at 0.
                                                    if (HeroMoveSpeed == 5)
                                                    {
                                                        laufenergytimer++;
                                                        if (laufenergytimer > 50)
                                                        {
                                                            laufenergy--;
                                                            laufenergytimer = 0;
                                                        }
                                                    }

                                                }
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }

                }
            }


        }
        /// <summary>
        /// Sets the idle frame and clears the feet smoke. With ronantime below 1 it uses the
        /// four-direction idle frames. Otherwise it uses the ronan standing frames, folding up and
        /// down into right as Animation does.
        /// </summary>
        public void StandAnimation(GameTime gameTime)
        {
            feetsmokeTexture = Content.Load<Texture2D>("nothin");
            if (ronantime < 1)
            {
                if (HeroDir == 0) HeroTexture = Content.Load<Texture2D>("HeroRechts");
                if (HeroDir == 1) HeroTexture = Content.Load<Texture2D>("HeroLinks");
                if (HeroDir == 2) HeroTexture = Content.Load<Texture2D>("HeroOben");
                if (HeroDir == 3) HeroTexture = Content.Load<Texture2D>("HeroUnten");
            }
            else
            {
                if (HeroDir == 0) HeroTexture = Content.Load<Texture2D>("ronanAR");
                if (HeroDir == 1) HeroTexture = Content.Load<Texture2D>("ronanAL");
                if (HeroDir == 2) HeroDir = 0;
                if (HeroDir == 3) HeroDir = 0;
            }
        }

        /// <summary>
        /// Everything is drawn in one SpriteBatch pass, so call order is layer order. The map, hero
        /// and world sprites come first, then the layer drawn again at MapPosition, then the HUD,
        /// and last the full-screen overlays.
        /// </summary>
        protected override void Draw(GameTime gameTime)
        {
            spriteBatch.Begin();

            spriteBatch.Draw(MapTexture, MapPosition, Color.White);

            // The hero is not drawn on any tick where invincibility is nonzero.
            if (invincibility == 0) spriteBatch.Draw(HeroTexture, HeroPosition, Color.White);


            if (Schadenanimation > 0) spriteBatch.Draw(SchadenTexture, SchadenPosition, Color.White);
            // The boss sprite appears only on levels 60 and 61.
            if (Level == 61 || Level == 60) spriteBatch.Draw(BossTexture, BossPosition, Color.White);
            foreach (Vector2 coords in EnemyWave1Positions)
            {
                spriteBatch.Draw(EnemyWave1Texture, coords, Color.White);
            }
            foreach (Vector2 coords2 in DustSplatterPositions)
            {
                spriteBatch.Draw(DustSplatterTexture, coords2, Color.White);
            }

            // Matches the test in Animation: smoke is drawn only in the plain hero form.
            if (ronantime == 0 && mounted == 0) spriteBatch.Draw(feetsmokeTexture, feetsmokePosition, Color.White);

            if (Hitanimation > 0) spriteBatch.Draw(HitTexture, HitPosition, Color.White);
            if (powerupanimation > 0) spriteBatch.Draw(PowerupTexture, PowerupPosition, Color.White);
            // The sword shows only while Attack is 1. The cloud frames in Animation set Attack to
            // 2, which hides it.
            if (Attack == 1) spriteBatch.Draw(SwordTexture, SwordPosition, Color.White);



            // DachTexture shares MapPosition, so it stays aligned with the map, including the
            // dragon bob. Because it is drawn after the hero and enemies, it covers them wherever
            // it is not transparent.
            spriteBatch.Draw(DachTexture, MapPosition, Color.White);
            spriteBatch.Draw(Overlay2Texture, Overlay2Position, Color.White);
            spriteBatch.Draw(ButtonsTexture, ButtonsPosition, Color.White);
            spriteBatch.Draw(HPTexture, HPPosition, Color.White);
            spriteBatch.Draw(LaufenergyTexture, LaufenergyPosition, Color.White);
            spriteBatch.Draw(kinghudTexture, kinghudPosition, Color.White);
            spriteBatch.Draw(Downcounter1Texture, Downcounter1position, Color.White);
            spriteBatch.Draw(Downcounter2Texture, Downcounter2position, Color.White);
            spriteBatch.Draw(Downcounter3Texture, Downcounter3position, Color.White);
            spriteBatch.Draw(DowncounterTexture, Downcounterposition, Color.White);
            spriteBatch.Draw(PowerupcounterTexture, Powerupcounterposition, Color.White);

            if (oldfahtanimation > 0) spriteBatch.Draw(OldfahtTexture, OldfahtPosition, Color.White);
            // While GameRunning is 0, the overlay fills the 1280x720 screen, tinted grey by
            // ColorValue in all three channels. The defeat path in HPsystem sets this overlay's
            // texture.
            if (GameRunning == 0) spriteBatch.Draw(OverlayTexture, new Rectangle(0, 0, 1280, 720), new Color(ColorValue, ColorValue, ColorValue));
            // On level 181 with Cutscene 1, three card layers are stacked at the same position in
            // this order.
            if (Level == 181 && Cutscene == 1)
            {
                spriteBatch.Draw(Karte1Texture, KartePosition, Color.White);
                spriteBatch.Draw(Karte2Texture, KartePosition, Color.White);
                spriteBatch.Draw(Karte3Texture, KartePosition, Color.White);
            }

            // The skip button needs currentscene above 1 and SystemsUsed 0. It also needs either
            // Level 3, or any Level above 8 except 181, 80 and 380.
            if ((Level == 3 && currentscene > 1 && SystemsUsed == 0) || (Level > 8 && currentscene > 1 && SystemsUsed == 0 && Level != 181 && Level != 80 && Level != 380)) spriteBatch.Draw(SkipButtonTexture, SkipButtonPosition, Color.White);
            spriteBatch.End();
            // Called after End, so any game components draw on top of this batch.
            base.Draw(gameTime);
        }
        /// <summary>
        /// Maps HP to the health-bar texture and handles defeat. Each HP value n from 1 to 16 loads
        /// the texture named HP followed by n+4 as two digits: HP 9 loads HP13, and HP 1 loads
        /// HP05.
        /// </summary>
        public void HPsystem(GameTime gameTime)
        {
            // Values above 16 are clamped to 16 before the lookup below.
            if (HP > 16)
            {
                // HP itself is written back, so the excess is lost, not just hidden.
                HP = 16;
                HPTexture = Content.Load<Texture2D>("HP20");
            }
            if (HP == 16) HPTexture = Content.Load<Texture2D>("HP20");
            if (HP == 15) HPTexture = Content.Load<Texture2D>("HP19");
            if (HP == 14) HPTexture = Content.Load<Texture2D>("HP18");
            if (HP == 13) HPTexture = Content.Load<Texture2D>("HP17");
            if (HP == 12) HPTexture = Content.Load<Texture2D>("HP16");
            if (HP == 11) HPTexture = Content.Load<Texture2D>("HP15");
            if (HP == 10) HPTexture = Content.Load<Texture2D>("HP14");
            if (HP == 9) HPTexture = Content.Load<Texture2D>("HP13");
            if (HP == 8) HPTexture = Content.Load<Texture2D>("HP12");
            if (HP == 7) HPTexture = Content.Load<Texture2D>("HP11");
            if (HP == 6) HPTexture = Content.Load<Texture2D>("HP10");
            if (HP == 5) HPTexture = Content.Load<Texture2D>("HP09");
            if (HP == 4) HPTexture = Content.Load<Texture2D>("HP08");
            if (HP == 3) HPTexture = Content.Load<Texture2D>("HP07");
            if (HP == 2) HPTexture = Content.Load<Texture2D>("HP06");
            if (HP == 1) HPTexture = Content.Load<Texture2D>("HP05");
            // On defeat, every background track stops and the defeat sound plays. Transformation
            // timers, sword upgrade and effect timers are cleared, so the retried level starts in
            // the plain hero form.
            if (HP < 1)
            {
                bg1.Stop();
                bg2.Stop();
                bg3.Stop();
                bossbgm.Stop();
                middlebossbgm.Stop();
                waterdungeonbgm.Stop();
                moonboss.Stop();
                defeat.Play();
                HPTexture = Content.Load<Texture2D>("HP04");
                ronantime = 0;
                mounted = 0;
                SwordUpgrade = 0;
                powerupanimation = 0;
                Schadenanimation = 0;
                Hitanimation = 0;
                SchadenPosition.X = 0;
                SchadenPosition.Y = 0;
                invincibility = 0;
                invincibilitycounter = 0;
                OldfahtTexture = Content.Load<Texture2D>("oldfahtdefeat");
                // Draw shows this defeat sprite while oldfahtanimation stays above 0.
                oldfahtanimation = 150;
                HeroTexture = Content.Load<Texture2D>("herodefeat");
                OverlayTexture = Content.Load<Texture2D>("defeatscreen");
                battlevictory = 0;
                // Moves Level back to the level to retry. Most levels go back 9. The listed ones
                // map 10 to 9 and 130 to 111, and every level from 200 to 260 goes to 181 (for
                // example, 230 minus 49).
                if(Level == 10)
                {
                    Level = 9;
                }
                else
                {
                    if (Level == 130)
                    {
                        Level -= 19;
                    }
                    else
                    {
                        if (Level == 200)
                        {
                            Level -= 19;
                        }
                        else
                        {
                            if (Level == 210)
                            {
                                Level -= 29;
                            }
                            else
                            {
                                if (Level == 220)
                                {
                                    Level -= 39;
                                }
                                else
                                {
                                    if (Level == 230)
                                    {
                                        Level -= 49;
                                    }
                                    else
                                    {
                                        if (Level == 240)
                                        {
                                            Level -= 59;
                                        }
                                        else
                                        {
                                            if (Level == 250)
                                            {
                                                Level -= 69;
                                            }
                                            else
                                            {
                                                if (Level == 260)
                                                {
                                                    Level -= 79;
                                                }
                                                else Level -= 9;
                                                                                                       
                                            }
                                            
                                        }
                                        
                                    }
                                    
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
               
                // Lastlevel records the retry level. Setting GameRunning to 0 brings up the
                // overlay in Draw.
                Lastlevel = Level;
                GameRunning = 0;
            }
        }
    }
}
