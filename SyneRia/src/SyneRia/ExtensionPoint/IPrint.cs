/*
 * Contract for print routines that run against a supplied PrintCE device.
 */
using DesignPatterns;
using ManagedFramework;

namespace SyneRia.ExtensionPoint
{
    public interface IPrint
    {
        void Execute(PrintCENET.PrintCE device);
    }
}
