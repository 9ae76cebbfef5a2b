/*
 * Names the kinds of change that the Change event of IMdNetEvents passes to its handler.
 */
namespace MdNet
{
  #region Enumerator CHG

  public enum CHG
  {
    NONE,
    SELECTION,
    OBJECTADD,
    OBJECTMOVE,
    OBJECTRESIZE,
    OBJECTOPEN,
    OBJECTCHANGE,
    OBJECTDELETE,
    OBJECTGROUP,
    OBJECTUNGROUP,
    OBJECTROTATE,
    OBJECTADDED,
    OBJECTEDITED,
    OBJECTADD_CANCEL
  }

  #endregion
}
