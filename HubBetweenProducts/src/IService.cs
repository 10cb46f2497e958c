/*
 * Contract for a component driven by two parameterless calls, Start and Stop.
 */
namespace HubBetweenProducts
{
    public interface IService
    {
        void Start();
        void Stop();
    }
}
