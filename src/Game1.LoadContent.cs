/*
 * Loads every texture and sound effect through the ContentManager once, then creates the
 * SpriteBatch. Most texture lines call Load several times into the same field, so each field keeps
 * only its last assignment, and the other assets stay in the ContentManager's cache. A later Load
 * with any of those names returns the cached object instead of reading the file again. Background
 * music and jingles are wrapped in SoundEffectInstance objects whose looping is fixed here, while
 * short effects stay as plain SoundEffect values.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
namespace _8BitDotRush
{
    public partial class Game1 : Game
    {
        /// <summary>
        /// Fills every asset field used by the rest of the partial class. Statement order matters
        /// only for which assignment to a field comes last, because that one decides the field's
        /// starting value.
        /// </summary>
        protected override void LoadContent()
        {
            // HeroTexture gets "Hero" here. The second load of "Hero" further down is answered
            // from the cache and returns this same Texture2D.
            HeroTexture = Content.Load<Texture2D>("Hero");
            // Each statement on these lines loads one sword frame and overwrites SwordTexture.
            // After this line the field holds "Sword5A", after the next line "Sword5RDA", and so
            // on, until the "Sword1A" load near the end replaces it for good. The other frames
            // remain reachable only by loading the same name again.
            SwordTexture = Content.Load<Texture2D>("Sword2A"); SwordTexture = Content.Load<Texture2D>("Sword5A");
            SwordTexture = Content.Load<Texture2D>("Sword2RDA"); SwordTexture = Content.Load<Texture2D>("Sword5RDA");
            SwordTexture = Content.Load<Texture2D>("Sword2RUA"); SwordTexture = Content.Load<Texture2D>("Sword5RUA");
            SwordTexture = Content.Load<Texture2D>("Sword2AL"); SwordTexture = Content.Load<Texture2D>("Sword5AL");
            SwordTexture = Content.Load<Texture2D>("Sword2LDA"); SwordTexture = Content.Load<Texture2D>("Sword5LDA");
            SwordTexture = Content.Load<Texture2D>("Sword2LUA"); SwordTexture = Content.Load<Texture2D>("Sword5LUA");
            SwordTexture = Content.Load<Texture2D>("Sword2AU"); SwordTexture = Content.Load<Texture2D>("Sword5AU");
            SwordTexture = Content.Load<Texture2D>("Sword2AD"); SwordTexture = Content.Load<Texture2D>("Sword5AD");
            SwordTexture = Content.Load<Texture2D>("Sword2B"); SwordTexture = Content.Load<Texture2D>("Sword5B");
            SwordTexture = Content.Load<Texture2D>("Sword2RDB"); SwordTexture = Content.Load<Texture2D>("Sword5RDB");
            SwordTexture = Content.Load<Texture2D>("Sword2RUB"); SwordTexture = Content.Load<Texture2D>("Sword5RUB");
            SwordTexture = Content.Load<Texture2D>("Sword2BL"); SwordTexture = Content.Load<Texture2D>("Sword5BL");
            SwordTexture = Content.Load<Texture2D>("Sword2LDB"); SwordTexture = Content.Load<Texture2D>("Sword5LDB");
            SwordTexture = Content.Load<Texture2D>("Sword2LUB"); SwordTexture = Content.Load<Texture2D>("Sword5LUB");
            SwordTexture = Content.Load<Texture2D>("Sword2BU"); SwordTexture = Content.Load<Texture2D>("Sword5BU");
            SwordTexture = Content.Load<Texture2D>("Sword2BD"); SwordTexture = Content.Load<Texture2D>("Sword5BD");

            // More sword-style frames in left and right variants, cached the same way while
            // passing through SwordTexture.
            SwordTexture = Content.Load<Texture2D>("ronanschwert1L"); SwordTexture = Content.Load<Texture2D>("ronanschwert2L");
            SwordTexture = Content.Load<Texture2D>("ronanschwert1R"); SwordTexture = Content.Load<Texture2D>("ronanschwert2R");

            // Fire frames, two per side, also cached through SwordTexture.
            SwordTexture = Content.Load<Texture2D>("DragonfireL1"); SwordTexture = Content.Load<Texture2D>("DragonfireL2");
            SwordTexture = Content.Load<Texture2D>("DragonfireR1"); SwordTexture = Content.Load<Texture2D>("DragonfireR2");

            // Character frames in left and right pairs. HeroTexture only carries them into the
            // cache.
            HeroTexture = Content.Load<Texture2D>("ronanAL"); HeroTexture = Content.Load<Texture2D>("ronanAR");
            HeroTexture = Content.Load<Texture2D>("ronanBL"); HeroTexture = Content.Load<Texture2D>("ronanBR");
            HeroTexture = Content.Load<Texture2D>("ronanCL"); HeroTexture = Content.Load<Texture2D>("ronanCR");
            HeroTexture = Content.Load<Texture2D>("ronanDL"); HeroTexture = Content.Load<Texture2D>("ronanDR");
            HeroTexture = Content.Load<Texture2D>("ronanEL"); HeroTexture = Content.Load<Texture2D>("ronanER");

            // The cloud textures also pass through HeroTexture. The assignment only needs a
            // Texture2D field, not one matching the asset's role.
            HeroTexture = Content.Load<Texture2D>("cloud1"); HeroTexture = Content.Load<Texture2D>("cloud2");

            // HeroTexture is not assigned again after this block, so it ends on "HeroRUB", the
            // last name loaded here.
            HeroTexture = Content.Load<Texture2D>("Hero"); HeroTexture = Content.Load<Texture2D>("HeroA"); HeroTexture = Content.Load<Texture2D>("HeroAD");
            HeroTexture = Content.Load<Texture2D>("HeroAL"); HeroTexture = Content.Load<Texture2D>("HeroAU"); HeroTexture = Content.Load<Texture2D>("HeroB"); HeroTexture = Content.Load<Texture2D>("HeroBD");
            HeroTexture = Content.Load<Texture2D>("HeroBL"); HeroTexture = Content.Load<Texture2D>("HeroBU"); HeroTexture = Content.Load<Texture2D>("HeroC"); HeroTexture = Content.Load<Texture2D>("HeroCD");
            HeroTexture = Content.Load<Texture2D>("HeroCL"); HeroTexture = Content.Load<Texture2D>("HeroCU"); HeroTexture = Content.Load<Texture2D>("HeroD"); HeroTexture = Content.Load<Texture2D>("HeroDD");
            HeroTexture = Content.Load<Texture2D>("Herodefeat"); HeroTexture = Content.Load<Texture2D>("HeroDL"); HeroTexture = Content.Load<Texture2D>("HeroDU"); HeroTexture = Content.Load<Texture2D>("HeroLDA");
            HeroTexture = Content.Load<Texture2D>("HeroLDB"); HeroTexture = Content.Load<Texture2D>("HeroLinks"); HeroTexture = Content.Load<Texture2D>("HeroLUA"); HeroTexture = Content.Load<Texture2D>("HeroLUB");
            HeroTexture = Content.Load<Texture2D>("HeroOben"); HeroTexture = Content.Load<Texture2D>("HeroRDA"); HeroTexture = Content.Load<Texture2D>("HeroRDB");
            HeroTexture = Content.Load<Texture2D>("HeroRechts"); HeroTexture = Content.Load<Texture2D>("HeroRUA"); HeroTexture = Content.Load<Texture2D>("HeroRUB");

            // Power-up effect frames. PowerupTexture is overwritten again later and finally holds
            // "powerup1".
            PowerupTexture = Content.Load<Texture2D>("thunderstruck"); PowerupTexture = Content.Load<Texture2D>("thunderstruck2");
            PowerupTexture = Content.Load<Texture2D>("acidrainA"); PowerupTexture = Content.Load<Texture2D>("acidrainB");
            PowerupTexture = Content.Load<Texture2D>("soldiersA"); PowerupTexture = Content.Load<Texture2D>("soldiersB");
            PowerupTexture = Content.Load<Texture2D>("soldiersA2"); PowerupTexture = Content.Load<Texture2D>("soldiersB2");
            PowerupTexture = Content.Load<Texture2D>("slimearmyA"); PowerupTexture = Content.Load<Texture2D>("slimearmyB");
            PowerupTexture = Content.Load<Texture2D>("meteorA"); PowerupTexture = Content.Load<Texture2D>("meteorB");  PowerupTexture = Content.Load<Texture2D>("meteorC");

            // Moon frames pass through Overlay2Texture. The wait-screen loads and the final
            // "nothin" load overwrite them.
            Overlay2Texture = Content.Load<Texture2D>("themoon1"); Overlay2Texture = Content.Load<Texture2D>("themoon2"); Overlay2Texture = Content.Load<Texture2D>("themoon3");

            // Unlike the blocks above, each of these three fields keeps its own asset.
            Karte1Texture = Content.Load<Texture2D>("kartene1A"); Karte2Texture = Content.Load<Texture2D>("kartene2A"); Karte3Texture = Content.Load<Texture2D>("kartene3A");
            
            // Enemy frames in A/B pairs for numbers 3 through 14, 24 loads in all.
            // EnemyWave1Texture ends on "Enemy2", loaded further down.
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy3A");
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy3B");
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy4A");
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy4B");
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy5A");
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy5B");
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy6A");
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy6B");
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy7A");
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy7B");
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy8A");
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy8B");
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy9A"); 
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy9B"); 
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy10A"); 
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy10B");
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy11A");
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy11B");
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy12A"); 
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy12B");
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy13A");
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy13B");
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy14A");
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy14B");

            // The three counter fields load the same name, so they start as one shared Texture2D
            // object. A change made to that object would show through all three fields.
            Downcounter1Texture = Content.Load<Texture2D>("0");
            Downcounter2Texture = Content.Load<Texture2D>("0");
            Downcounter3Texture = Content.Load<Texture2D>("0");
            DowncounterTexture = Content.Load<Texture2D>("enemycounter");
            
            // "powerupcounterA" is loaded first and again last. The second call is a cache hit,
            // and it leaves the field on A after B, C and D have been cached.
            PowerupcounterTexture = Content.Load<Texture2D>("powerupcounterA"); PowerupcounterTexture = Content.Load<Texture2D>("powerupcounterB"); PowerupcounterTexture = Content.Load<Texture2D>("powerupcounterC");
            PowerupcounterTexture = Content.Load<Texture2D>("powerupcounterD"); PowerupcounterTexture = Content.Load<Texture2D>("powerupcounterA"); 
            // "loadingscreen" is only cached here, because OverlayTexture is replaced by
            // "introblack" below.
            OverlayTexture = Content.Load<Texture2D>("loadingscreen");
            // Wait-screen frames are cached through Overlay2Texture, which ends on "nothin".
            Overlay2Texture = Content.Load<Texture2D>("waitscreen1");Overlay2Texture = Content.Load<Texture2D>("waitscreen2");
            Overlay2Texture = Content.Load<Texture2D>("waitscreen3"); Overlay2Texture = Content.Load<Texture2D>("waitscreen4");Overlay2Texture = Content.Load<Texture2D>("waitscreen5");

            // These assignments come after all the cache-only loads, so they set the starting
            // textures: "Sword1A", "Enemy2", "introblack" and "nothin". Moving an earlier load of
            // the same field below them would change what the game first shows.
            SwordTexture = Content.Load<Texture2D>("Sword1A");
            EnemyWave1Texture = Content.Load<Texture2D>("Enemy2");
            BossTexture = Content.Load<Texture2D>("Boss1A");
            MapTexture = Content.Load<Texture2D>("testmap_rpg");
            OverlayTexture = Content.Load<Texture2D>("introblack");
            Overlay2Texture = Content.Load<Texture2D>("nothin");
            SchadenTexture = Content.Load<Texture2D>("minus1HP");

            // HPTexture and HPTexture2 load the same name, so both refer to one cached Texture2D.
            HitTexture = Content.Load<Texture2D>("heroslash1");
            HPTexture = Content.Load<Texture2D>("HP20");
            HPTexture2 = Content.Load<Texture2D>("HP20");
            // HUD and scenery textures, each loaded once into its own field.
            ButtonsTexture = Content.Load<Texture2D>("hudbase");
            LaufenergyTexture = Content.Load<Texture2D>("laufenergie1");
            feetsmokeTexture = Content.Load<Texture2D>("feetsmoke1");
            OldfahtTexture = Content.Load<Texture2D>("oldfaht3");
            PowerupTexture = Content.Load<Texture2D>("powerup1");
            DachTexture = Content.Load<Texture2D>("blatterdach");
            kinghudTexture = Content.Load<Texture2D>("kinghud2");
            SkipButtonTexture = Content.Load<Texture2D>("skipbutton");


            // Short effects are kept as SoundEffect. Each Play call on one of these starts a new
            // voice, so repeated hits can overlap.
            hurt = Content.Load<SoundEffect>("enemyhurt1");
            hurt2 = Content.Load<SoundEffect>("enemyhurt2");
            hurt3 = Content.Load<SoundEffect>("enemyhurt3");
            heal = Content.Load<SoundEffect>("healsound");
            upgrade = Content.Load<SoundEffect>("upgrade");
            hit = Content.Load<SoundEffect>("player_hurt");
            sword = Content.Load<SoundEffect>("sword1");
            bosshurt = Content.Load<SoundEffect>("bosshurt");
            bossexplode = Content.Load<SoundEffect>("bossexplode");
            blob = Content.Load<SoundEffect>("blob");
            stampfen = Content.Load<SoundEffect>("stampfen");
            fire = Content.Load<SoundEffect>("fire");
            transform = Content.Load<SoundEffect>("transform");
            bigsword = Content.Load<SoundEffect>("bigsword");
            chose = Content.Load<SoundEffect>("chose");
            chosen = Content.Load<SoundEffect>("chosen");
            siactroton = Content.Load<SoundEffect>("siactroton");
            talksound = Content.Load<SoundEffect>("talksound");
            thunder = Content.Load<SoundEffect>("thundersound");
            meteorsound = Content.Load<SoundEffect>("meteor");
            moonfallsound= Content.Load<SoundEffect>("moonfallsound");
            defeatsound = Content.Load<SoundEffect>("defeatsound");
            // The defeat and victory jingles get one SoundEffectInstance each, with looping off.
            // Play runs the jingle once, and the instance can be stopped or have its State
            // checked.
            defeat = defeatsound.CreateInstance();
            defeat.IsLooped = false;
            victorysound = Content.Load<SoundEffect>("victorysound");
            victory = victorysound.CreateInstance();
            victory.IsLooped = false;
            // Each background track below pairs a SoundEffect with one looped instance. Looping is
            // set here, before any Play call, and playback control goes through the instance
            // field, not the SoundEffect.
            rockof = Content.Load<SoundEffect>("RockOf2");
            bg1 = rockof.CreateInstance();
            bg1.IsLooped = true;
            moonbattle = Content.Load<SoundEffect>("moonboss");
            moonboss = moonbattle.CreateInstance();
            moonboss.IsLooped = true;
            battle2 = Content.Load<SoundEffect>("bg2");
            bg2 = battle2.CreateInstance();
            bg2.IsLooped = true;
            winterfield = Content.Load<SoundEffect>("winterfield");
            bg3 = winterfield.CreateInstance();
            bg3.IsLooped = true;
            // The boss, title, middle-boss and water-dungeon tracks follow the same pattern: load,
            // create one instance, set it to loop.
            bossbattle = Content.Load<SoundEffect>("bossfight");
            bossbgm = bossbattle.CreateInstance();
            bossbgm.IsLooped = true;
            titlemusic = Content.Load<SoundEffect>("titlemusic");
            titlebgm = titlemusic.CreateInstance();
            titlebgm.IsLooped = true;
            middleboss = Content.Load<SoundEffect>("middleboss");
            middlebossbgm = middleboss.CreateInstance();
            middlebossbgm.IsLooped = true;
            waterdungeonmusic = Content.Load<SoundEffect>("waterdungeon");
            waterdungeonbgm = waterdungeonmusic.CreateInstance();
            waterdungeonbgm.IsLooped = true;



            // The SpriteBatch is built last from GraphicsDevice. Drawing code that uses
            // spriteBatch depends on LoadContent having already run.
            spriteBatch = new SpriteBatch(GraphicsDevice);
        }

        /// <summary>
        /// Nothing is released explicitly. Assets loaded through Content belong to the
        /// ContentManager, which disposes them when it is unloaded or disposed.
        /// </summary>
        protected override void UnloadContent()
        {

        }
    }
}
