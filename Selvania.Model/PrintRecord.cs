/*
 * Describes one stored print job: shared record fields (offline and online ids, user, creator and
 * modifier with their times, deleted and enabled flags, remarks, code, name), then the print data,
 * its int type and mode codes, copies, the Success and Error values and the target printer's id,
 * name, address and port.
 */
namespace Selvania.Model
{
    public class PrintRecord : IDBModelBase
    {
        public long OfflineId { get; set; }
        public long OnlineId { get; set; }
        public string UserId { get; set; }
        public string Creator { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public string Modifier { get; set; }
        public System.DateTime ModifyDate { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsEnabled { get; set; }
        public string Remarks { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }

        public string PrintData { get; set; }
        public int DataType { get; set; }
        public int PrintMode { get; set; }
        public int PrinterType { get; set; }
        public int Copies { get; set; }
        public int Success { get; set; }
        public int Error { get; set; }
        public long PrintId { get; set; }
        public string PrintName { get; set; }
        public string PrinterIp { get; set; }
        public int PrinterPort { get; set; }
    }
}
