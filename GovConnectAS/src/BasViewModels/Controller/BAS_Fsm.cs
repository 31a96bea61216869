/*
 * Lists the lodgement workflow states and the contract each form model uses to react to them.
 */
namespace BasViewModels.Controller
{
    #region uses
    #endregion

    public enum BAS_Fsm {
        ReadLodge = 0,
        Prelodge = 1,
        Lodge = 2,
        EvalLodge = 3,
        LodgeEnded = 4
    };
    public interface IFormModel
    {
        void BASChanged(BAS_Fsm Fsm);
        void Save();
        void Reset();
        bool Validate();
    }
}
