/*
 * Two pool inflation modes, INCREMENT and DOUBLE, with INCREMENT as 0.
 */
namespace RENNOTIA
{
    public enum PoolInflationType
    {
        INCREMENT,
        DOUBLE
    }
}
