// Stand-in for the Survivalcraft game's API: only what the mod calls; the renderer is not rebuilt.
using System;
using System.Collections.Generic;
using System.IO;
using Engine;
using Engine.Graphics;
using GameEntitySystem;
namespace Engine
{
    public struct Color { }
    public struct Matrix { }
    public static class MathUtils
    {
        public static int Clamp(int x, int min, int max) => Math.Min(Math.Max(x, min), max);
    }
}
namespace Engine.Graphics
{
    public class Texture2D { public string Name; }
    public class PrimitivesRenderer3D { public List<Texture2D> Drawn = new List<Texture2D>(); }
}
namespace GameEntitySystem
{
    public class Subsystem { }
}
namespace TemplatesDatabase
{
    public class ValuesDictionary { }
}
namespace Game
{
    public class SubsystemTerrain : Subsystem { }
    public class BlockGeometryGenerator { }
    public class TerrainGeometry { }
    public class DrawBlockEnvironmentData { }
    public static class Terrain
    {
        public static int MakeBlockValue(int contents, int light, int data) => contents | light << 10 | data << 14;
        public static int ExtractData(int value) => value >> 14;
    }
    public static class ContentManager
    {
        /// <summary>
        /// Unlike the game, which loads the asset, this ignores prefix, requires
        /// Content/&lt;name&gt;.png beside the program and returns a Texture2D holding only its
        /// name.
        /// </summary>
        public static T Get<T>(string name, string prefix) where T : class
        {
            if (!File.Exists(Path.Combine(AppContext.BaseDirectory, "Content", name + ".png"))) throw new FileNotFoundException(name);
            return new Texture2D { Name = name } as T;
        }
    }
    public static class BlocksManager
    {
        /// <summary>
        /// Unlike the game, which renders a flat quad, this only appends the texture to Drawn.
        /// </summary>
        public static void DrawFlatBlock(PrimitivesRenderer3D primitivesRenderer, int value, float size, ref Matrix matrix, Texture2D texture, Color color, bool isEmissive, DrawBlockEnvironmentData environmentData) => primitivesRenderer.Drawn.Add(texture);
    }
    public abstract class FlatBlock
    {
        public virtual void Initialize() { }
        public abstract void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometry geometry, int value, int x, int y, int z);
        public abstract int GetTextureSlotCount(int value);
        public abstract int GetFaceTextureSlot(int face, int value);
        public abstract void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData);
        public abstract string GetDisplayName(SubsystemTerrain subsystemTerrain, int value);
        public abstract IEnumerable<int> GetCreativeValues();
    }
}
