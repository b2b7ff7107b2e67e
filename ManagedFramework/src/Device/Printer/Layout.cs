/*
 * Describes one print layout. It holds page size, margins and orientation in a PageSettings
 * instance, plus paper, colour and print type, name, model, source file path, a loaded flag and
 * the ordered list of print commands. SizeX, SizeY and Orientation read and write straight through
 * to pPageSettings, so a change made through either the property or the public field is seen by
 * both.
 */
using System;
using System.Collections.Generic;
using ManagedFramework;
using ManagedFramework.Logger;
using ManagedFramework.Device.Printer.Command;

namespace ManagedFramework.Device.Printer
{
    /// <summary>
    /// Mutable container of page geometry; every field starts at zero and no range checking is
    /// applied.
    /// </summary>
    public class PageSettings
    {
        public int sizeX;
        public int sizeY;
        public int marginLeft;
        public int marginRight;
        public int marginTop;
        public int marginBottom;
        public Orientation orientation;
    }

    public class Layout
    {
        /// <summary>
        /// Assigned only here, so callers of CommandList add and remove commands on this same list
        /// instance.
        /// </summary>
        private List<ICommand> commandList = new List<ICommand>();		// lista di comandi di stampa

        public PageSettings pPageSettings = new PageSettings();

        private ColorType colorType;

        public ColorType ColorType
        {
            get { return colorType; }
            set { colorType = value; }
        }

        public Orientation Orientation
        {
            get { return pPageSettings.orientation; }
            set { pPageSettings.orientation = value; }
        }

        /// <summary>
        /// Paper starts as Tape; the other private fields start as zero values or null.
        /// </summary>
        private Paper paper = Paper.Tape;

        private string name;
        private string model;

        private PrintType type;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Model
        {
            get { return model; }
            set { model = value; }
        }

        public PrintType Type
        {
            get { return type; }
            set { type = value; }
        }

        public Paper Paper
        {
            get { return paper; }
            set { paper = value; }
        }

        public int SizeX
        {
            get { return pPageSettings.sizeX; }
            set { pPageSettings.sizeX = value; }
        }

        public int SizeY
        {
            get { return pPageSettings.sizeY; }
            set { pPageSettings.sizeY = value; }
        }

        public List<ICommand> CommandList
        {
            get { return commandList; }
        }

        /// <summary>
        /// Margins are passed in left, right, top, bottom order; each argument goes to the margin
        /// named by its parameter, whatever order the assignments appear in.
        /// </summary>
        public void SetMargin(int left, int right, int top, int bottom)
        {
            pPageSettings.marginBottom = bottom;
            pPageSettings.marginLeft = left;
            pPageSettings.marginTop = top;
            pPageSettings.marginRight = right;
        }

        /// <summary>
        /// Neither IsLoaded nor FilePath is set anywhere in Layout; the code that loads a layout
        /// has to fill them.
        /// </summary>
        private bool pIsLoaded;

        public bool IsLoaded
        {
            get { return pIsLoaded; }
            set { pIsLoaded = value; }
        }

        private string pFilePath;

        public string FilePath
        {
            get { return pFilePath; }
            set { pFilePath = value; }
        }

    }
}
