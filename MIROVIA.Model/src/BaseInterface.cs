/*
 * Declares property contracts for model rows: one interface with id, row status, update time,
 * Part, creator, modifier, their dates and a remark, plus small interfaces for display order,
 * computer name and IP, Part and Shop.
 */
using System;

namespace MIROVIA.Model
{
    public interface IBaseModle
    {
        Guid SysID { get; set; }

        int RowStatus { get; set; }

        DateTime RowUDTime { get; set; }

        Guid Part { get; set; }

        string CreateBy { get; set; }

        DateTime CreateDay { get; set; }

        string ModifyBy { get; set; }

        DateTime ModifyDay { get; set; }

        string Remark { get; set; }
    }

    /// <summary>
    /// SysID and RowStatus here, like Part in IBasePart, match IBaseModle's signatures, so a class
    /// implementing both needs only one public property for each.
    /// </summary>
    public interface IBaseShowIndex
    {
        Guid SysID { get; set; }

        int RowStatus { get; set; }

        int ShowIndex { get; set; }
    }

    public interface IBaseComputer
    {
        string Computer { get; set; }

        string ComputerIP { get; set; }
    }

    public interface IBasePart
    {
        Guid Part { get; set; }
    }

    public interface IBaseShop
    {
        Guid Shop { get; set; }
    }
}
