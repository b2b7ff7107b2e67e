/*
 * Reads reply strings wrapped as <ResultOperation><Ok>…</Ok></ResultOperation>, or with Error in
 * place of Ok. One shared instance, built by the static constructor, is reached through Instance.
 * Error classifies a reply, GetData uses that result to strip the outer wrapper, and GetErrorIndex
 * returns the text between IndexError tags.
 */
namespace ManagedFramework.Protocol
{
    public class ReplyParser
    {
        private static readonly ReplyParser instance;

        static ReplyParser()
        {
            instance = new ReplyParser();
        }

        public static ReplyParser Instance
        {
            get { return instance; }
        }

        public string GetData(string reply)
        {
            if (string.IsNullOrEmpty(reply)) return null;
            if (Error(reply) == ErrorType.Execution)
            {
                // The prefix is cut from position 0, so
                // <ResultOperation><Error>bad</Error></ResultOperation> yields bad.
                reply = reply.Remove(0, "<ResultOperation><Error>".Length);
                reply = reply.Remove(reply.IndexOf("</Error></ResultOperation>"), "</Error></ResultOperation>".Length);
            }
            else if (reply.IndexOf("<ResultOperation><Ok>") != -1)
            {
                reply = reply.Remove(0, "<ResultOperation><Ok>".Length);
                reply = reply.Remove(reply.IndexOf("</Ok></ResultOperation>"), "</Ok></ResultOperation>".Length);
            }
            return reply;
        }

        public ErrorType Error(string reply)
        {
            if (reply == null) return ErrorType.Network;
            if (reply.IndexOf("<ResultOperation><Error>") != -1) return ErrorType.Execution;
            return ErrorType.None;
        }
        public string GetErrorIndex(string reply)
        {
            if (string.IsNullOrEmpty(reply)) return null;

            const string IndexErrorStart = "<IndexError>";
            const string IndexErrorEnd = "</IndexError>";

            // The start tag has 12 characters, so <IndexError>7</IndexError> gives startIndex 12
            // and endIndex 13, returning 7.
            int startIndex = reply.IndexOf(IndexErrorStart) + IndexErrorStart.Length;
            int endIndex = reply.IndexOf(IndexErrorEnd);
            if (startIndex > 0 && endIndex > startIndex)
                return reply.Substring(startIndex, endIndex - startIndex);

            return null;
        }

        public enum ErrorType
        {
            None,
            Network,
            Execution
        }
    }
}
