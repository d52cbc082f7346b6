/*
 * Holds one title entry: a name, a texture and a 16-bit width and height, plus a WinForm that the
 * constructor leaves unset.
 */
using System;
using CCore.Graphics;
using UISystem;
using CSUtility;

namespace CCore.Game
{
	public class PerformanceTitle
	{
		public string Name;
		public Texture Texture;
		public UInt16 Width;
		public UInt16 Height;
		public WinForm WinForm;

		public PerformanceTitle(string name, Texture texture, UInt16 width, UInt16 height)
		{
			Name = name;
			Texture = texture;
			Width = width;
			Height = height;
		}
	}
}
