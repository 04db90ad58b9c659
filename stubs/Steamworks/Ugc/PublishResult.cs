// Stand-in for Steamworks.Ugc.PublishResult: what the local publish gave. No workshop agreement is asked for.
namespace Steamworks.Ugc
{
    public struct PublishResult
    {
        public bool Success;
        public bool NeedsWorkshopAgreement;
    }
}
