/*
 * View callbacks and a hurt-tip struct; inside this namespace CreateActorViewCallback resolves to
 * the view delegate, not SLGBattle's.
 */
namespace SLGBattle.View
{
    public delegate void CreateActorViewCallback(ActorViewObj _obj);

    public delegate void CreateBulletViewCallback(BulletViewObj _obj);

    public struct HurtTipFont
    {
        public EWCGSpecialHurtTipType HurtTipType;
        public string Details;
    }
}
