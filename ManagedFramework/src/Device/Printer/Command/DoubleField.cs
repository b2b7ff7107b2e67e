/*
 * Plain data holder for a printer command made of two AField values, Left and Right. Each side has
 * its own X position, and the two share a font size, Y position, separator, marker and enabled
 * value. Nothing here parses or checks these values; they stay as the strings they were set to, so
 * whoever builds the printer output must convert them.
 */
using ManagedFramework.Device.Printer.Field;

namespace ManagedFramework.Device.Printer.Command
{
	public class DoubleField: ManagedFramework.Device.Printer.Field.Attributes, ICommand
	{
		private string fontSize;
		private string positionXLeft;
		private string positionXRight;
		private string positionY;
		private CommandName name;
		private string separator;
		private string enabled;
		private string marker;
		private ManagedFramework.Device.Printer.Field.AField left;
		private ManagedFramework.Device.Printer.Field.AField right;

		public CommandName Name
		{
			get { return name; }
		}
		public string FontSize
		{
			get { return fontSize;}
			set
			{
				fontSize = value;
			}
		}
		public string PositionXLeft
		{
			get { return positionXLeft;}
			set{positionXLeft = value;}
		}
		public string PositionXRight
		{
			get { return positionXRight;}
			set{positionXRight = value;}
		}
		public string PositionY
		{
			get { return positionY;}
			set{positionY = value;}
		}
		public string Separator
		{
			get { return separator;}
			set{separator = value;}
		}
		public AField Left
		{
			get { return left;}
			set{left = value;}
		}
		public AField Right
		{
			get { return right;}
			set{right = value;}
		}
		public string Marker
		{
			get { return marker;}
			set{marker = value;}
		}
		public string Enabled
		{
			get { return enabled;}
			set{enabled = value;}
		}
	}
}
