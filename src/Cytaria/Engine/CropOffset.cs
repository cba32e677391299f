/*
 * Value type for four unsigned crop edges, left, top, right and bottom. The constructor and
 * properties read and write them directly. Nothing checks that left lies below right or top below
 * bottom.
 */
using System;

namespace Cytaria
{
	namespace Engine
	{
		/// <summary>
		/// クロップ位置を定義。
		/// </summary>
		public struct CropOffset
		{
			private UInt32 m_left;	//!< 矩形の左端座標。
			private UInt32 m_top;	//!< 矩形の上端座標。
			private UInt32 m_right;	//!< 矩形の右端座標。
			private UInt32 m_bottom;	//!< 矩形の下端座標。

			/// <summary>
			/// Being a struct, a copy is changed independently of the original.
			/// </summary>
			public CropOffset(UInt32 left, UInt32 top, UInt32 right, UInt32 bottom)
			{
				m_left = left;
				m_top = top;
				m_right = right;
				m_bottom = bottom;
			}

			///<summary>矩形の左端座標(pixel)</summary>
			public UInt32 Left
			{
				set{ m_left = value;}
				get{ return m_left;}
			}

			///<summary>矩形の上端座標(line)</summary>
			public UInt32 Top
			{
				set{ m_top = value;}
				get{ return m_top;}
			}

			///<summary>矩形の右端座標(pixel)</summary>
			public UInt32 Right
			{
				set{ m_right = value;}
				get{ return m_right;}
			}

			///<summary>矩形の下端座標(line)</summary>
			public UInt32 Bottom
			{
				set{ m_bottom = value;}
				get{ return m_bottom;}
			}
		}
	}
}
