/*
 * Runs a top-down action game on the XNA framework, one Update call per frame. Update reads the
 * keyboard and uses Pressed to react only to keys that have just gone down, comparing against
 * oldKeyboardState, which is saved at the end of every frame. While GameRunning is 0 it shows the
 * screens between stages, fades ColorValue up and, on Enter, picks the next Level and hands it to
 * LevelSystem. While GameRunning is 1 it counts down the effect timers, moves the hero, and
 * handles powerups and sword swings with pixel-level hits. It also spawns enemies at the screen
 * edges, walks them toward the hero, applies contact damage, and then passes control to
 * EnemySystem, Countsystem and HPsystem. Enemies live in three parallel lists that share one
 * index, and KillEnemy is the shared path that removes an enemy from all of them.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace _8BitDotRush
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {

        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;

        Texture2D HeroTexture;
        Texture2D SwordTexture;
        Texture2D EnemyWave1Texture;
        Texture2D DustSplatterTexture;
        Texture2D BossTexture;
        Texture2D MapTexture;
        Texture2D OverlayTexture;
        Texture2D Overlay2Texture;
        Texture2D SchadenTexture;
        Texture2D HitTexture;
        Texture2D HPTexture;
        Texture2D HPTexture2;
        Texture2D ButtonsTexture;
        Texture2D LaufenergyTexture;
        Texture2D feetsmokeTexture;
        Texture2D OldfahtTexture;
        Texture2D PowerupTexture;
        Texture2D DachTexture;
        Texture2D kinghudTexture;
        Texture2D SkipButtonTexture;
        Texture2D Karte1Texture;
        Texture2D Karte2Texture;
        Texture2D Karte3Texture;
        Texture2D Downcounter1Texture;
        Texture2D Downcounter2Texture;
        Texture2D Downcounter3Texture;
        Texture2D DowncounterTexture;
        Texture2D PowerupcounterTexture;
        
        Vector2 KartePosition;
        Vector2 HeroPosition;
		Vector2 HitPosition;
		Vector2 OriginalHeroPosition;
        Vector2 SwordPosition;
        Vector2 BossPosition;
        Vector2 HPPosition;
        Vector2 HPPosition2;
        Vector2 kinghudPosition;
        Vector2 ButtonsPosition;
        Vector2 LaufenergyPosition;
        Vector2 feetsmokePosition;
        Vector2 OldfahtPosition;
        Vector2 Overlay2Position;
        Vector2 PowerupPosition;
        Vector2 SkipButtonPosition;
        Vector2 MeteorGoalPosition;
        Vector2 Downcounter1position;
        Vector2 Downcounter2position;
        Vector2 Downcounter3position;
        Vector2 Downcounterposition;
        Vector2 Powerupcounterposition;


        SoundEffect bosshurt; //1
        SoundEffect bossexplode; //2
        SoundEffect blob; //3
        SoundEffect hurt; //4
        SoundEffect hurt2; //5
        SoundEffect hurt3; //6
        SoundEffect hit; //7
        SoundEffect sword; // 8
        SoundEffect heal; // 9
        SoundEffect upgrade; // 10
        SoundEffect rockof; // 11
        SoundEffect siactroton; // 12
        SoundEffect stampfen; //13
        SoundEffect fire; // 14
        SoundEffect bigsword; // 15
        SoundEffect transform; // 16
        SoundEffect chose; // 17
        SoundEffect chosen; // 18
        SoundEffect talksound; // 19
        SoundEffect thunder; // 20
        SoundEffect meteorsound; // 21
        SoundEffect moonfallsound; // 22
        SoundEffectInstance defeat; // 23
        SoundEffect defeatsound; 
        SoundEffectInstance victory; // 24
        SoundEffect victorysound;
        SoundEffectInstance bg1; // 25
        SoundEffect moonbattle;
        SoundEffectInstance moonboss; // 26
        SoundEffect battle2;
        SoundEffectInstance bg2; // 27
        SoundEffect winterfield;
        SoundEffectInstance bg3; // 28
        SoundEffect bossbattle;
        SoundEffectInstance bossbgm; // 29
        SoundEffect middleboss;
        SoundEffectInstance middlebossbgm; // 30
        SoundEffect titlemusic;
        SoundEffectInstance titlebgm; // 31
        SoundEffect waterdungeonmusic;
        SoundEffectInstance waterdungeonbgm; // 32

        /// <summary>
        /// Update sets this to null on every attack frame, and SwordAnimation filling it is what
        /// allows the sword to hit on that frame.
        /// </summary>
        Color[] SwordTextureData;
        Color[] EnemyTextureData;

        /// <summary>
        /// Update resets this every frame while the hero is not attacking: 5 while LeftShift is
        /// held and laufenergy is above 0, otherwise 3.
        /// </summary>
        int HeroMoveSpeed = 3;
        int HeroAntiSpeed = 0;
        int AnimationCounter = 0;
        /// <summary>
        /// Set from the arrow keys in Update: 0 right, 1 left, 2 up, 3 down. HeroDiagonale is 1 for
        /// a diagonal step downward, 2 for upward and 0 otherwise.
        /// </summary>
        int HeroDir = 0;
        int HeroDiagonale = 0;
        /// <summary>
        /// Powerup 0 refills this to 16, and a stage change also refills it to 16 when it has
        /// dropped below 1.
        /// </summary>
        int HP = 16;
        /// <summary>
        /// Charges for the R key; each one spent starts 600 frames of ronantime.
        /// </summary>
        int kings = 3;
        int SwordUpgrade = 0;
        Vector2 MapPosition;
        Vector2 SchadenPosition;
        int Schadenanimation = 0;
        int Hitanimation = 0;
        int oldfahtanimation = 0;
        /// <summary>
        /// Selects the effect the P key applies, 0 to 7; after each use it is rerolled with
        /// random.Next(8).
        /// </summary>
        int powerup = 2;
        int powerupanimation = 0;
        /// <summary>
        /// Raised by one for each kill in KillEnemy; P needs at least 30 and resets it to 0.
        /// </summary>
        int poweruptimer = 0;
        int powerupverhältnis = 0;
        /// <summary>
        /// 1 while a swing is in progress; this freezes movement and blocks a new swing until
        /// AnimationCounter reaches 20.
        /// </summary>
        int Attack = 0;
        /// <summary>
        /// Frames left of the mounted state; while above 0 it blocks R and P and makes a swing play
        /// the fire sound.
        /// </summary>
        int mounted = 0;
        int Swordupgraden = 0;
        int Upgradetime = 0;
        int laufenergytimer = 0;
        int laufenergy = 16;
        /// <summary>
        /// Rises by 5 per frame on the screens between stages and stops at 255, so from 0 it takes
        /// 51 frames.
        /// </summary>
        int ColorValue = 0;
        int waterdungeonstatus = 0;
        int karte1status = 0;
        int karte2status = 0;
        int karte3status = 0;
        int battlevictory = 1;
        int invincibility = 0;
        int invincibilitycounter = 0;
        int Level = 0;
        int Lastlevel = 0;
        /// <summary>
        /// No enemies spawn while this is above 0.
        /// </summary>
        int introducewait = 0;
        int EnemyXspeed = 0;
        int EnemyYspeed = 0;
        int EnemyXspeedplus = 0;
        int EnemyYspeedplus = 0;
        /// <summary>
        /// Update raises this for each spawn and KillEnemy leaves it as it is, so spawning stops
        /// once EnemyMax enemies have entered, whatever number have died.
        /// </summary>
        int EnemyCount = 0;
        int EnemyMax = 0;
        int EnemyDeathcount = 0;
        /// <summary>
        /// Counts frames up to Enemywalkwaittime between enemy steps; at 1 enemies step every
        /// frame, at 3 every third frame.
        /// </summary>
        int Enemywalkwait = 0;
        int Enemywalkwaittime = 1;
        int MaxDeathCount = 0;
        /// <summary>
        /// Each sword hit on Level 60 lowers this by one, with 30 frames of Bossinvinciblity
        /// between hits.
        /// </summary>
        int BossEnergy = 0;
        int BossDir = 0;
        int BossXspeed = 0;
        int BossYspeed = 0;
        int Bossinvinciblity = 0;
        int downcounter1 = 0;
        int downcounter2 = 0;
        int downcounter3 = 0;
        int mooncounter = 0;
        /// <summary>
        /// Frames left of the R effect; while above 0 a swing plays bigsword, and R and P stay
        /// blocked.
        /// </summary>
        int ronantime = 0;
        int GameRunning = 0;
        int Cutscene = 1;
        int currentscene = 0;
        int SystemsUsed = 0;

		        /// <summary>
		        /// Index i in all three lists refers to the same enemy, so every removal must hit
		        /// all three at once, as KillEnemy does.
		        /// </summary>
		        List<Vector2> EnemyWave1Positions = new List<Vector2>();
		        List<int> EnemyWave1Energy = new List<int>();
		        List<int> EnemyWave1Dir = new List<int>();
		        int EnemyAnimationCounter = 0;
		
		        /// <summary>
		        /// Parallel lists: DustSplatterCounter holds the frames left for the splatter at
		        /// the same index.
		        /// </summary>
		        List<Vector2> DustSplatterPositions = new List<Vector2>();
		        List<int> DustSplatterCounter = new List<int>();
		
		        /// <summary>
		        /// Chance per frame that an allowed spawn happens; at 0.02 that averages one enemy
		        /// every 50 frames.
		        /// </summary>
		        float EnemySpawnProbability = 0.02f;
		
		        PlayerIndex controllingPlayer;
		
		        Random random = new Random();

        /// <summary>
        /// Last frame's keys: a key counts as pressed when it is down now and was up then.
        /// </summary>
        KeyboardState oldKeyboardState;

        /// <summary>
        /// The 1280x720 back buffer matches the numbers Update uses to clamp the hero and to place
        /// enemies on the screen edges.
        /// </summary>
        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";

            // Frame anpassung für XBOX
            graphics.PreferredBackBufferWidth = 1280;
            graphics.PreferredBackBufferHeight = 720;

            Components.Add(new Microsoft.Xna.Framework.GamerServices.GamerServicesComponent(this));
        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            //Startwerte
            HeroPosition.X = 640f;
            HeroPosition.Y = 360f;
            MapPosition.X = 0;
            MapPosition.Y = 0;
            Overlay2Position.X = 0;
            Overlay2Position.Y = 0;
            HPPosition.X = 160f;
            HPPosition.Y = 100f;
            BossPosition.X = 640f;
            BossPosition.Y = 80f;
            HPPosition2.X = 160f;
            HPPosition2.Y = 0f;
            kinghudPosition.X = 370f;
            kinghudPosition.Y = 97f;
            ButtonsPosition.X = 0f;
            ButtonsPosition.Y = 0f;
            LaufenergyPosition.X = 160f;
            LaufenergyPosition.Y = 150f;
            OldfahtPosition.X = 125f;
            OldfahtPosition.Y = 563f;
            PowerupPosition.X = 125f;
            PowerupPosition.Y = 630f;
            SkipButtonPosition.X = 1028f;
            SkipButtonPosition.Y = 112f;
            KartePosition.X = 300f;
            KartePosition.Y = 100f;
            Downcounterposition.X = 520f;
            Downcounterposition.Y = 105f;
            Downcounter3position.X = 590f;
            Downcounter3position.Y = 100f;
            Downcounter2position.X = 640f;
            Downcounter2position.Y = 100f;
            Downcounter1position.X = 690f;
            Downcounter1position.Y = 100f;
            Powerupcounterposition.X = 750f;
            Powerupcounterposition.Y = 100f;

            // Vector2 is a struct, so this stores a copy of the starting hero position, not a link
            // to it.
            MeteorGoalPosition = HeroPosition;


            
            // Scales the volume of every sound effect the game plays.
            SoundEffect.MasterVolume = 0.3f;
        }

        /// <summary>
        /// One frame: the screens between stages while GameRunning is 0, the stage in play while
        /// it is 1.
        /// </summary>
        protected override void Update(GameTime gameTime)
        {
            KeyboardState keys = Keyboard.GetState();
            if (Pressed(keys, Keys.Escape)) Exit();

            if (GameRunning == 0)
            {
                // LevelSystem runs every frame only on Level 0; other stages get one call when
                // Enter selects them.
                if (Level == 0) LevelSystem(gameTime);
                ColorValue = Math.Min(ColorValue + 5, 255);
                if (Pressed(keys, Keys.Enter))
                {
                    // The world map sends the hero to the first room whose map piece is missing;
                    // any other screen goes on to the next stage that LevelSystem sets up.
                    int[] stages = { 10, 20, 30, 40, 50, 60, 120, 130, 200, 210, 220, 230, 240, 250, 260, 310 };
                    // Array.Find returns the first stage above Level, or 0 when none is left,
                    // which the check below turns into doing nothing. Examples: Level 0 goes to
                    // 10, Level 60 goes to 120, Level 310 stays put. On Level 181 the map statuses
                    // are checked in order, so with karte1status done and karte2status 0 the
                    // result is 220.
                    int next = Level != 181 ? Array.Find(stages, stage => stage > Level)
                        : karte1status == 0 ? 200 : karte2status == 0 ? 220 : karte3status == 0 ? 240 : 260;
                    if (next > 0)
                    {
                        // Clears the enemy and dust lists so nothing from the last stage carries
                        // into the next one.
                        EnemyWave1Positions.Clear(); EnemyWave1Energy.Clear(); EnemyWave1Dir.Clear();
                        DustSplatterPositions.Clear(); DustSplatterCounter.Clear();
                        if (HP < 1) HP = 16;
                        Level = next;
                        LevelSystem(gameTime);
                    }
                }
            }
            else
            {
                // Each effect timer drops by one per frame and stops at 0.
                if (introducewait > 0) introducewait--;
                if (oldfahtanimation > 0) oldfahtanimation--;
                if (powerupanimation > 0) powerupanimation--;
                if (Schadenanimation > 0) Schadenanimation--;
                if (Hitanimation > 0) Hitanimation--;
                if (Bossinvinciblity > 0) Bossinvinciblity--;
                if (mounted > 0) mounted--;
                if (ronantime > 0) ronantime--;
                // Runs backward so RemoveAt does not shift an entry that has not been visited yet;
                // a splatter from KillEnemy starts at 20 and is removed when it reaches 0.
                for (int i = DustSplatterCounter.Count - 1; i >= 0; i--)
                {
                    if (DustSplatterCounter[i] > 0) DustSplatterCounter[i]--;
                    if (DustSplatterCounter[i] == 0)
                    {
                        DustSplatterCounter.RemoveAt(i);
                        DustSplatterPositions.RemoveAt(i);
                    }
                }

                if (Attack != 1)
                {
                    HeroMoveSpeed = keys.IsKeyDown(Keys.LeftShift) && laufenergy > 0 ? 5 : 3;
                    Vector2 move = Vector2.Zero;
                    // Keys checked later override earlier ones: Up with Down moves down, and Left
                    // with Right moves right and faces right.
                    if (keys.IsKeyDown(Keys.Up)) { move.Y = -1; HeroDir = 2; }
                    if (keys.IsKeyDown(Keys.Down)) { move.Y = 1; HeroDir = 3; }
                    if (keys.IsKeyDown(Keys.Left)) { move.X = -1; HeroDir = 1; }
                    if (keys.IsKeyDown(Keys.Right)) { move.X = 1; HeroDir = 0; }
                    if (move != Vector2.Zero)
                    {
                        // Examples: Right+Down gives 1, Left+Up gives 2, and Up alone gives 0,
                        // because move.X is 0.
                        HeroDiagonale = move.X == 0 ? 0 : move.Y > 0 ? 1 : move.Y < 0 ? 2 : 0;
                        // Each axis moves by the full speed, so a diagonal step at speed 3 shifts
                        // 3 pixels on both X and Y.
                        HeroPosition += move * HeroMoveSpeed;
                        // The clamps use the hero's size so the whole sprite stays inside the
                        // 1280x720 screen.
                        HeroPosition.X = MathHelper.Clamp(HeroPosition.X, 0, 1280 - HeroTexture.Width);
                        HeroPosition.Y = MathHelper.Clamp(HeroPosition.Y, 0, 720 - HeroTexture.Height);
                        Animation(gameTime);
                    }
                    else StandAnimation(gameTime);
                    // Puts the smoke sprite's bottom edge on the hero's bottom edge.
                    feetsmokePosition = new Vector2(HeroPosition.X, HeroPosition.Y + HeroTexture.Height - feetsmokeTexture.Height);
                }

                // Starts the R effect only when a charge is left and neither ronantime nor mounted
                // is running.
                if (Pressed(keys, Keys.R) && kings > 0 && ronantime == 0 && mounted == 0)
                {
                    kings--;
                    ronantime = 600;
                    transform.Play();
                }
                // Powerup effects: 0 heals, 1 refills laufenergy, 2 mounts for 600 frames, 3
                // upgrades the sword, and 4 to 7 kill every enemy on screen.
                if (Pressed(keys, Keys.P) && poweruptimer >= 30 && mounted == 0 && ronantime == 0)
                {
                    OldfahrtSystem(gameTime);
                    oldfahtanimation = 150;
                    powerupanimation = 150;
                    if (powerup == 0) { HP = 16; heal.Play(); }
                    if (powerup == 1) { laufenergy = 16; thunder.Play(); }
                    if (powerup == 2) { mounted = 600; transform.Play(); }
                    if (powerup == 3) SwordUpgradeSystem(gameTime);
                    if (powerup > 3)
                    {
                        // Runs backward because KillEnemy removes index i; each kill also raises
                        // poweruptimer, which is reset to 0 right after.
                        for (int i = EnemyWave1Positions.Count - 1; i >= 0; i--) KillEnemy(i, gameTime);
                        // random.Next(8) keeps powerup within 0 to 7, so powerup-4 is an index
                        // from 0 to 3 into these four sounds.
                        new[] { siactroton, stampfen, blob, meteorsound }[powerup - 4].Play();
                    }
                    poweruptimer = 0;
                    powerup = random.Next(8);
                }

                if (Pressed(keys, Keys.Space) && Attack != 1)
                {
                    // The swing sound is fire when mounted, otherwise bigsword during ronantime,
                    // otherwise sword.
                    Attack = 1;
                    AnimationCounter = 0;
                    (mounted > 0 ? fire : ronantime > 0 ? bigsword : sword).Play();
                }
                if (Attack == 1)
                {
                    // Counts the frames of the swing; at 20 Attack drops back to 0.
                    AnimationCounter++;
                    // SwordAnimation reads the pixels of the sword texture it starts with, and
                    // only on the frames where the sword can hit.
                    Texture2D swordRead = SwordTexture;
                    SwordTextureData = null;
                    SwordAnimation(gameTime);
                    SwordPosition = HeroPosition;
                    // Places the sword against the side the hero faces. For left and up the
                    // sword's own size is subtracted so its far edge meets the hero; a diagonal
                    // step shifts it half a hero height down or up.
                    if (HeroDir == 0) SwordPosition.X += HeroTexture.Width;
                    if (HeroDir == 1) SwordPosition.X -= SwordTexture.Width;
                    if (HeroDir == 2) SwordPosition.Y -= SwordTexture.Height;
                    if (HeroDir == 3) SwordPosition.Y += HeroTexture.Height;
                    if (HeroDiagonale == 1) SwordPosition.Y += HeroTexture.Height / 2;
                    if (HeroDiagonale == 2) SwordPosition.Y -= HeroTexture.Height / 2;
                    if (SwordTextureData != null)
                    {
                        // Uses swordRead's size so the rectangle matches the pixel data
                        // SwordAnimation read from that texture.
                        Rectangle swordRectangle = Bounds(SwordPosition, swordRead);
                        for (int i = EnemyWave1Positions.Count - 1; i >= 0; i--)
                        {
                            // The prefix decrement costs one energy per overlapping frame; spawned
                            // enemies have 1, so one hit kills. The loop runs backward because
                            // KillEnemy removes the entry.
                            if (IntersectPixels(swordRectangle, SwordTextureData, Bounds(EnemyWave1Positions[i], EnemyWave1Texture), EnemyTextureData) && --EnemyWave1Energy[i] < 1) KillEnemy(i, gameTime);
                        }
                        // The boss is hit by rectangle overlap alone, with no pixel test, and only
                        // on Level 60.
                        if (Level == 60 && Bossinvinciblity == 0 && BossEnergy > 0 && swordRectangle.Intersects(Bounds(BossPosition, BossTexture)))
                        {
                            BossEnergy--;
                            bosshurt.Play();
                            Bossinvinciblity = 30;
                            if (BossEnergy == 0) bossexplode.Play();
                        }
                    }
                    if (AnimationCounter >= 20) Attack = 0;
                }

                if (introducewait == 0 && EnemyCount < EnemyMax && random.NextDouble() < EnemySpawnProbability)
                {
                    // The enemy comes in from a random edge: 0 right, 1 left, 2 top, 3 bottom.
                    int edge = random.Next(4);
                    // A random point gets one coordinate pushed just off an edge; for example edge
                    // 1 turns (500, 300) into (-width, 300). EnemyWave1Dir keeps the edge number.
                    Vector2 spawn = new Vector2(random.Next(1280), random.Next(720));
                    if (edge == 0) spawn.X = 1280;
                    if (edge == 1) spawn.X = -EnemyWave1Texture.Width;
                    if (edge == 2) spawn.Y = -EnemyWave1Texture.Height;
                    if (edge == 3) spawn.Y = 720;
                    EnemyWave1Positions.Add(spawn); EnemyWave1Energy.Add(1); EnemyWave1Dir.Add(edge);
                    EnemyCount++;
                }
                if (++Enemywalkwait >= Enemywalkwaittime)
                {
                    Enemywalkwait = 0;
                    // Math.Sign moves each enemy one pixel per axis toward the hero, and 0 on an
                    // axis where they already line up.
                    for (int i = 0; i < EnemyWave1Positions.Count; i++)
                        EnemyWave1Positions[i] += new Vector2(Math.Sign(HeroPosition.X - EnemyWave1Positions[i].X), Math.Sign(HeroPosition.Y - EnemyWave1Positions[i].Y));
                }

                // After the first contact sets the counter to 60, other overlapping enemies are
                // skipped, so at most one HP is lost per frame.
                Rectangle heroRectangle = Bounds(HeroPosition, HeroTexture);
                foreach (Vector2 enemy in EnemyWave1Positions)
                {
                    if (invincibilitycounter == 0 && heroRectangle.Intersects(Bounds(enemy, EnemyWave1Texture)))
                    {
                        HP--;
                        hit.Play();
                        Schadenanimation = 30;
                        SchadenPosition = new Vector2(HeroPosition.X, HeroPosition.Y - SchadenTexture.Height);
                        invincibilitycounter = 60;
                    }
                }
                // Counts down after the contact check, so the 60 frames of protection start on the
                // next frame.
                if (invincibilitycounter > 0) invincibilitycounter--;
                // The hero blinks: 5 frames hidden, 5 shown, until the counter runs out.
                invincibility = invincibilitycounter / 5 % 2;

                // Picks the counter image by bands of 10: 0-9 A, 10-19 B, 20-29 C, and 30 or more
                // D, the point at which P works.
                if (poweruptimer < 10) PowerupcounterTexture = Content.Load<Texture2D>("powerupcounterA");
                else if (poweruptimer < 20) PowerupcounterTexture = Content.Load<Texture2D>("powerupcounterB");
                else if (poweruptimer < 30) PowerupcounterTexture = Content.Load<Texture2D>("powerupcounterC");
                else PowerupcounterTexture = Content.Load<Texture2D>("powerupcounterD");

                // These run after movement, combat and spawning, so they see this frame's results.
                EnemySystem(gameTime);
                Countsystem(gameTime);
                HPsystem(gameTime);
            }

            // Saved last so the next frame's Pressed calls compare against this frame.
            oldKeyboardState = keys;
            base.Update(gameTime);
        }

        /// <summary>
        /// The screen rectangle of a sprite drawn at position with the size of texture.
        /// </summary>
        static Rectangle Bounds(Vector2 position, Texture2D texture)
        {
            // The position is truncated to whole pixels.
            return new Rectangle((int)position.X, (int)position.Y, texture.Width, texture.Height);
        }

        /// <summary>
        /// Before the first save, oldKeyboardState is the default state with no keys down, so a key
        /// held at start-up counts as pressed once.
        /// </summary>
        bool Pressed(KeyboardState keys, Keys key)
        {
            return keys.IsKeyDown(key) && oldKeyboardState.IsKeyUp(key);
        }

        /// <summary>
        /// Removes enemy i from the three parallel lists and leaves a dust splatter in its place.
        /// Countsystem runs after each kill, so several kills in one frame still carry the digits.
        /// </summary>
        void KillEnemy(int i, GameTime gameTime)
        {
            // The splatter lasts 20 frames at the enemy's last position, and the hit mark lasts 10
            // frames there.
            DustSplatterPositions.Add(EnemyWave1Positions[i]);
            DustSplatterCounter.Add(20);
            HitPosition = EnemyWave1Positions[i];
            Hitanimation = 10;
            // Removing from all three lists together keeps the shared index lined up; i must be a
            // valid index.
            EnemyWave1Positions.RemoveAt(i); EnemyWave1Energy.RemoveAt(i); EnemyWave1Dir.RemoveAt(i);
            EnemyDeathcount++;
            // Each kill lowers downcounter1 and raises poweruptimer toward the 30 that P needs.
            downcounter1--;
            poweruptimer++;
            new[] { hurt, hurt2, hurt3 }[random.Next(3)].Play();
            Countsystem(gameTime);
        }
    }
}
