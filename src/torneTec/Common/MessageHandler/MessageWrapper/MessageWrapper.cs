/*
 * Empty class with no members, holding no state or behaviour.
 */
namespace torneTec.Common.MessageHandler.MessageWrapper
{
    public class MessageWrapper
    {
    }
}
