/*
 * Defines a flat item-style block with nine variants, chosen by the data field of the block value.
 * Initialize loads one texture per variant into m_textures, and DrawBlock later reads that array.
 * The display name comes from m_displayNames at the same data index. Creative mode lists all nine
 * data values, and the block adds no terrain geometry.
 */
using System;
using System.Collections.Generic;
using Engine;
using Engine.Graphics;
using GameEntitySystem;
using TemplatesDatabase;
using Game;
namespace Game
{
    public class GMAmmoBoxBlock:FlatBlock
    {
        /// <summary>
        /// Indexed by the data field of the block value, position by position alongside
        /// m_textureNames.
        /// </summary>
        public static string[] m_displayNames = new string[]
        {
            "盒装霰弹",
            "盒装5.7x28mm手枪弹",
            "盒装9x19mm手枪弹",
            "盒装.45ACP",
            "盒装.50AE",
            "盒装5.56x45mm步枪弹",
            "盒装7.62x39mm步枪弹",
            "盒装7.62x51mm步枪弹",
            "盒装12.7x99mm机枪弹"
        };
        /// <summary>
        /// Some paths repeat, so data 1 and 2 draw the same image, as do data 5 and 6.
        /// </summary>
        public static string[] m_textureNames = new string[]
        {
            "Textures/AmmoBoxes/ShotBullet",
            "Textures/AmmoBoxes/9x19",
            "Textures/AmmoBoxes/9x19",
            "Textures/AmmoBoxes/45ACP",
            "Textures/AmmoBoxes/50AE",
            "Textures/AmmoBoxes/5.56x45",
            "Textures/AmmoBoxes/5.56x45",
            "Textures/AmmoBoxes/308",
            "Textures/AmmoBoxes/50BMG"
        };
        /// <summary>
        /// Filled in Initialize, so DrawBlock depends on Initialize having run first.
        /// </summary>
        public Texture2D[] m_textures = new Texture2D[9];
        public const int Index = 700;
        public override void Initialize()
        {
            base.Initialize();
            for (int index = 0; index < 9; index++)
            {
                this.m_textures[index] = ContentManager.Get<Texture2D>(GMAmmoBoxBlock.m_textureNames[index], null);
            }
        }
        /// <summary>
        /// The empty body means the block places no world geometry and is only ever drawn through
        /// DrawBlock.
        /// </summary>
        public override void GenerateTerrainVertices(BlockGeometryGenerator generator, TerrainGeometry geometry, int value, int x, int y, int z)
        {
        }
        public override int GetTextureSlotCount(int value)
        {
            return 1;
        }
        public override int GetFaceTextureSlot(int face, int value)
        {
            return 0;
        }
        public override void DrawBlock(PrimitivesRenderer3D primitivesRenderer, int value, Color color, float size, ref Matrix matrix, DrawBlockEnvironmentData environmentData)
        {
            // Clamping keeps the index within 0..8, so a data value of 12 draws texture 8.
            int data = MathUtils.Clamp(Terrain.ExtractData(value),0,8);
            BlocksManager.DrawFlatBlock(primitivesRenderer, value, size, ref matrix, this.m_textures[data], color, true, environmentData);
        }
        public override string GetDisplayName(SubsystemTerrain subsystemTerrain, int value)
        {
            int data = Terrain.ExtractData(value);
            return m_displayNames[data];
        }
        public override IEnumerable<int> GetCreativeValues()
        {
            for (int i = 0; i < 9; i++) 
            {
                // Yields block values for Index with data 0 through 8, one per variant.
                yield return Terrain.MakeBlockValue(Index, 0, i);
            }
        }
    }
}
