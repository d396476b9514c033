using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using _8BitDotRush;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GameTests
{
    /// <summary>
    /// Starts the real game for each test and drives it a frame at a time, with keys put into
    /// MonoGame's keyboard state and Game1's private fields read and set by reflection.
    /// </summary>
    public abstract class GameTest : IDisposable
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        // Each new game gives the keyboard a new list of pressed keys.
        static List<Keys> keys => (List<Keys>)typeof(Keyboard).GetField("_keys", Members).GetValue(null);
        protected readonly Game1 game;

        protected GameTest()
        {
            // Disposing a game shuts its sound down for good; open it again for the next one.
            FieldInfo sound = typeof(SoundEffect).GetField("_systemState", Members);
            sound.SetValue(null, Enum.ToObject(sound.FieldType, 0));
            SoundEffect.Initialize();
            // One Update a call: a fixed step would catch up on a slow frame with extra Updates.
            game = new Game1 { IsFixedTimeStep = false };
            keys.Clear();
            game.RunOneFrame();
        }

        public void Dispose()
        {
            keys.Clear();
            game.Dispose();
        }

        protected T Get<T>(string field) => (T)typeof(Game1).GetField(field, Members).GetValue(game);
        protected void Set(string field, object value) => typeof(Game1).GetField(field, Members).SetValue(game, value);
        protected object Call(string method, params object[] arguments) => typeof(Game1).GetMethod(method, Members).Invoke(game, arguments);
        protected string Texture(string field) => Get<Texture2D>(field).Name;

        protected void Frames(int count)
        {
            for (int i = 0; i < count; i++) game.RunOneFrame();
        }

        protected void Hold(params Keys[] held)
        {
            keys.Clear();
            keys.AddRange(held);
        }

        /// <summary>Down for one frame, up for the next.</summary>
        protected void Press(Keys key)
        {
            Hold(key);
            game.RunOneFrame();
            Hold();
            game.RunOneFrame();
        }

        /// <summary>Enters a stage from the screen before it, as Enter does after a victory.</summary>
        protected void EnterStage(int stage)
        {
            Set("Level", stage - 1);
            Set("GameRunning", 0);
            Press(Keys.Enter);
        }

        protected void AddEnemy(float x, float y)
        {
            Get<List<Vector2>>("EnemyWave1Positions").Add(new Vector2(x, y));
            Get<List<int>>("EnemyWave1Energy").Add(1);
            Get<List<int>>("EnemyWave1Dir").Add(0);
        }
    }
}
