/*
 * MetaVincolo declares no members, so it carries no data or behaviour.
 */
namespace evvovex.LivelloMeta
{
    public class MetaVincolo
    {
    }
}
