/*
 * Declares a callback that receives a scale and a bit, both as strings.
 */
namespace TransmissionManager
{
    public delegate void ChangeTrafficLightBitHandler(string scale, string bit);
}
