/*
 * Declares an empty internal subclass that inherits all of DmisClientCommandUIHandler's behavior.
 */
using VCLib.Client;
internal class ClientCommandUIHandler : DmisClientCommandUIHandler
{
}
