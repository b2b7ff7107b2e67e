/*
 * Base for configuration types that have a lower bound, an upper bound and a step, filled from
 * XML. specifyInitData moves the reader to the element named after the type and then reads the
 * optional Boundary, DefaultValue and IsNull children in that order. It converts Min and Max with
 * the number format that uses a dot separator and calls the subclass checks: CheckBoundary after
 * the bounds and CheckDefault after the default. Subclasses decide what counts as changed relative
 * to their own defaults.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using ManagedFramework;
using Log;
using ManagedFramework.Utility;
using ManagedFramework.Metrology;
using ManagedFramework.Sys;
using ManagedFramework.Sys.DataTypes;
using ManagedFramework.ConfigurationSystem;

namespace ManagedFramework.Sys
{
    public abstract class BoundedType<TYPE>:CommonType
    {
        /// <summary>
        /// Both bounds stay at default(TYPE) until a subclass constructor or the XML sets them; the
        /// step starts at 1.
        /// </summary>
        protected TYPE min = default(TYPE);
        protected TYPE max = default(TYPE);
        protected int increment = 1;

        #region public

        public abstract bool MinChanged
        {
            get;
        }

        public abstract bool MaxChanged
        {
            get;
        }

        public TYPE Min
        {
            get { return this.min; }
            set { this.min = value; }
        }

        public TYPE Max
        {
            get { return this.max; }
            set { this.max = value; }
        }

        public int Increment
        {
            get { return this.increment; }
            set { this.increment = value; }
        }
        /// <summary>
        /// Rejects every value at this level; subclasses override it with real checks.
        /// </summary>
        public override bool IsValid(string val)
        {
            return false;
        }

		public override IType specifyInitData(XmlReader reader)
        {
            // Load the data may be there, but not belong to this data type
            // e.g: InnerCode has not MIN, MAX and DEFAULT.
            if (reader.LocalName != name)
            {
                // Skips forward to the next element with this name; if there is none, the reader
                // reaches the end and none of the child checks below match.
                reader.ReadToFollowing(name);
            }
            reader.Read();
            if (reader.LocalName == "Boundary")
            {
				string str = reader.GetAttribute("Min");
				if (str != null)
				{
					try
					{
						// The invariant dot separator makes "1.5" convert to 1.5 for a floating
						// type whatever the machine culture. Text that does not convert is
						// rethrown as a load error that names the type and the text.
						Min = (TYPE)Convert.ChangeType(str, typeof(TYPE), numberFormat);
					}
					catch
					{
						throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, String.Format(" ({0}) Min={1}", this.Name, str));
					}
				}
				str = reader.GetAttribute("Max");
				if (str != null)
				{
					try
					{
						Max = (TYPE)Convert.ChangeType(str, typeof(TYPE), numberFormat);
					}
					catch
					{
						throw new Exception(ExceptionCategory.SystemData, ExceptionDetail.LoadData, String.Format(" ({0}) Max={1}", Name, str));
					}
				}
				// Runs only when a Boundary element exists and after both attributes are read, so
				// a Min given without a Max is compared with the Max already held.
				CheckBoundary();
				reader.Read();
				// Advances past text, whitespace and end tags until the reader reaches an element
				// or a node named after this type, where the next checks expect to stand.
				while (reader.NodeType != XmlNodeType.Element && reader.LocalName != this.Name)
				{
					reader.Read();
				}

            }

			// The default is handled after Boundary so that CheckDefault compares it with the
			// bounds just loaded.
			if (reader.LocalName == "DefaultValue")
            {
                this.defaultValue = reader.GetAttribute("Value");
                CheckDefault();
                reader.Read();
                while (reader.NodeType != XmlNodeType.Element && reader.LocalName != this.Name)
					reader.Read();
            }

			// Nullable becomes false only when the node after IsNull is NotNull; any other content
			// sets it to true.
			if (reader.LocalName == "IsNull")
            {
                reader.Read();
                if (reader.LocalName == "NotNull")
                {
                    Nullable = false;
                }
                else
                {
                    Nullable = true;
                }
            }
            return this;
        }

		
        #endregion
        #region protected
        /// <summary>
        /// Check whether minimum value, maximum value, increment are correct
        /// </summary>        
        protected abstract void CheckBoundary();

        protected abstract void CheckDefault();

        #endregion
    }
}
