/*
 * Splits a list of text tokens into a sampling state and the values that follow it. The
 * constructor maps the first token to a SamplingStatus and copies every later token, in order,
 * into a new list exposed as Value.
 */
using System.Collections.Generic;

namespace TelriVan
{
    internal struct SamplingStatusDCStruct
    {
        private SamplingStatus pStatus;
        private List<string> pValue;

        public SamplingStatus Status
        {
            get { return pStatus; }
        }

        public List<string> Value
        {
            get { return pValue; }
        }

        /// <summary>
        /// An empty list, or a first token matching none of the six names, yields ERROR. In the
        /// empty case the method returns before copying, so Value is an empty list, not null.
        /// Matching is exact and case-sensitive, and two names use spaces where the enum uses
        /// underscores.
        /// </summary>
        public SamplingStatusDCStruct(List<string> ValueList)
        {
            pValue = new List<string>();

            if (ValueList.Count == 0)
            {
                pStatus = SamplingStatus.ERROR;
                return;
            }

            switch (ValueList[0])
            {
                case "END_PROCESS":
                    {
                        pStatus = SamplingStatus.END_PROCESS;
                        break;
                    }

                case "PROCESSING":
                    {
                        pStatus = SamplingStatus.PROCESSING;
                        break;
                    }

                case "ERROR":
                    {
                        pStatus = SamplingStatus.ERROR;
                        break;
                    }

                case "NOACTIVE":
                    {
                        pStatus = SamplingStatus.NOACTIVE;
                        break;
                    }

                case "COEFF OK":
                    {
                        pStatus = SamplingStatus.COEFF_OK;
                        break;
                    }

                case "COEFF ERR":
                    {
                        pStatus = SamplingStatus.COEFF_ERR;
                        break;
                    }

                default:
                    {
                        pStatus = SamplingStatus.ERROR;
                        break;
                    }
            }

            // The loop starts at 1 to skip the status token. For ["COEFF OK", "1.5", "2"], Status
            // is COEFF_OK and Value is ["1.5", "2"].
            for (int i = 1; i < ValueList.Count; i++)
            {
                pValue.Add(ValueList[i]);
            }
        }

    }
}
