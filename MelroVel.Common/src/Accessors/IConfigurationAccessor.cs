/*
 * Contract to load a ServerConfiguration and to push one back out.
 */
using MelroVel.Common.DataHolder;

namespace MelroVel.Common.Accessors
{
    public interface IConfigurationAccessor
    {
        ServerConfiguration LoadConfiguration();

        void PushData(ServerConfiguration serverConfiguration);
    }
}
