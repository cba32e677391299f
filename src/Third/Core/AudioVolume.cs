/*
 * Carries sixteen float levels in one mutable value type, each held in its own field and exposed
 * by a matching Level0 to Level15 property that reads or writes it directly. The sixteen-argument
 * constructor fills every field in index order. No setter clamps, scales or relates one level to
 * another, so NaN, negative or large values pass through unchanged. Being a struct, every
 * assignment or argument pass copies all sixteen values.
 */
namespace Third.Core
{
    public struct AudioVolume
    {
        #region Member variable
        /// <summary>
        /// Sixteen separate fields rather than an array keep the struct free of any heap reference,
        /// so a copy duplicates the levels themselves; the default value has every level at zero.
        /// </summary>
        float m_level0, m_level1, m_level2, m_level3;
        float m_level4, m_level5, m_level6, m_level7;
        float m_level8, m_level9, m_level10, m_level11;
        float m_level12, m_level13, m_level14, m_level15;
        #endregion Member variable

        #region Constructor / Destructor
        /// <summary>
        /// Arguments map one to one by position, levelN into m_levelN; swapping two arguments at a
        /// call site silently swaps those levels, since all share the type float.
        /// </summary>
        public AudioVolume
        ( 
         float level0, float level1, float level2, float level3, 
         float level4, float level5, float level6, float level7, 
         float level8, float level9, float level10, float level11, 
         float level12, float level13, float level14, float level15
        )
        {
            // Copies are straight assignments with no validation, so a level read back later
            // equals exactly the float passed here.
            m_level0    = level0;
            m_level1    = level1;
            m_level2    = level2;
            m_level3    = level3;
            m_level4    = level4;
            m_level5    = level5;
            m_level6    = level6;
            m_level7    = level7;
            m_level8    = level8;
            m_level9    = level9;
            m_level10   = level10;
            m_level11   = level11;
            m_level12   = level12;
            m_level13   = level13;
            m_level14   = level14;
            m_level15   = level15;
            return;
        }
        #endregion Constructor / Destructor

        #region Public method
        #region Level0
        /// <summary>
        /// Getter and setter touch only m_level0; the other fifteen properties follow the same
        /// pattern for their own field.
        /// </summary>
        public float Level0
        {
            get
            {
                return m_level0;
            }
            // Setting a level changes only this copy; when the struct is reached through another
            // object's property, C# needs it read into a variable, changed and written back for
            // the change to stick.
            set
            {
                m_level0 = value;
            }
        }
        #endregion Level0

        #region Level1
        public float Level1
        {
            get
            {
                return m_level1;
            }
            set
            {
                m_level1 = value;
            }
        }
        #endregion Level1

        #region Level2
        public float Level2
        {
            get
            {
                return m_level2;
            }
            set
            {
                m_level2 = value;
            }
        }
        #endregion Level2

        #region Level3
        public float Level3
        {
            get
            {
                return m_level3;
            }
            set
            {
                m_level3 = value;
            }
        }
        #endregion Level3

        #region Level4
        public float Level4
        {
            get
            {
                return m_level4;
            }
            set
            {
                m_level4 = value;
            }
        }
        #endregion Level4

        #region Level5
        public float Level5
        {
            get
            {
                return m_level5;
            }
            set
            {
                m_level5 = value;
            }
        }
        #endregion Level5

        #region Level6
        public float Level6
        {
            get
            {
                return m_level6;
            }
            set
            {
                m_level6 = value;
            }
        }
        #endregion Level6

        #region Level7
        public float Level7
        {
            get
            {
                return m_level7;
            }
            set
            {
                m_level7 = value;
            }
        }
        #endregion Level7

        #region Level8
        public float Level8
        {
            get
            {
                return m_level8;
            }
            set
            {
                m_level8 = value;
            }
        }
        #endregion Level8

        #region Level9
        public float Level9
        {
            get
            {
                return m_level9;
            }
            set
            {
                m_level9 = value;
            }
        }
        #endregion Level9

        #region Level10
        public float Level10
        {
            get
            {
                return m_level10;
            }
            set
            {
                m_level10 = value;
            }
        }
        #endregion Level10

        #region Level11
        public float Level11
        {
            get
            {
                return m_level11;
            }
            set
            {
                m_level11 = value;
            }
        }
        #endregion Level11

        #region Level12
        public float Level12
        {
            get
            {
                return m_level12;
            }
            set
            {
                m_level12 = value;
            }
        }
        #endregion Level12

        #region Level13
        public float Level13
        {
            get
            {
                return m_level13;
            }
            set
            {
                m_level13 = value;
            }

        }
        #endregion Level13

        #region Level14
        public float Level14
        {
            get
            {
                return m_level14;
            }
            set
            {
                m_level14 = value;
            }
        }
        #endregion Level14

        #region Level15
        /// <summary>
        /// Last of the sixteen levels; there is no indexer, so code choosing a level by number must
        /// pick among these properties by name.
        /// </summary>
        public float Level15
        {
            get
            {
                return m_level15;
            }
            set
            {
                m_level15 = value;
            }
        }
        #endregion Level15
        #endregion Public method
    }
}
