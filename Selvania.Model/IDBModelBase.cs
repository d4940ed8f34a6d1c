/*
 * Declares the shared record contract: two ids, an owning user, creator and modifier with their
 * dates, deleted and enabled flags, and remarks.
 */
using System;

namespace Selvania.Model
{
    /// <summary>
    /// The record fields that every stored table shares.
    /// </summary>
    public interface IDBModelBase
    {
        /// <summary>
        /// Separate from OnlineId; the interface keeps both ids without relating them.
        /// </summary>
        long OfflineId { get; set; }
        long OnlineId { get; set; }
        string UserId { get; set; }
        string Creator { get; set; }
        DateTime CreatedDate { get; set; }
        string Modifier { get; set; }
        DateTime ModifyDate { get; set; }
        bool IsDeleted { get; set; }
        bool IsEnabled { get; set; }
        string Remarks { get; set; }
    }
}
