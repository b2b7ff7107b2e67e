/*
 * Holds the net, tare and scale strings of one weighing, read-only after construction, and joins
 * them into one semicolon-separated line.
 */
namespace ScaleDefinition
{
    /// <summary>
    /// Scale Info for EVDELIX Weight
    /// </summary>
    public class EVDELIXWeightInfo
    {
        private string pNet;
        private string pTare;
        private string pScale;

        public string Net
        {
            get { return this.pNet; }
        }

        public string Tare
        {
            get { return this.pTare; }
        }

        public string Scale
        {
            get { return this.pScale; }
        }

        public EVDELIXWeightInfo()
        {
            this.pNet = string.Empty;
            this.pTare = string.Empty;
            this.pScale = string.Empty;
        }

        /// <summary>
        /// The parameters come Scale first, while GetString writes Scale last.
        /// </summary>
        public EVDELIXWeightInfo (string Scale, string Net, string Tare)
        {
            this.pNet = Net;
            this.pTare = Tare;
            this.pScale = Scale;
        }

        public string GetString()
        {
            // Produces Net;Tare;Scale, so the default constructor yields ";;".
            return string.Format( @"{0};{1};{2}", this.pNet, this.pTare, this.pScale );
        }
    }
}
