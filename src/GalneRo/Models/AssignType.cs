/*
 * Lists the kinds of assignment a CustomerAssignedProduct record can carry.
 */
namespace GalneRo.Models
{
    public enum AssignType
    {
        Invoice,
        CashMemo,
        SelfAssetController
    }
}
