using System;
using Selvania.Model;

namespace ModelExample
{
    /// <summary>
    /// Uses the model library as the main program does: binds to an order's changes, fills
    /// records through IDBModelBase and wraps one in a service result.
    /// </summary>
    internal class Program
    {
        private static void Main(string[] args)
        {
            var order = new SettleOfOrder();
            order.PropertyChanged += (s, e) => Console.WriteLine("changed: " + e.PropertyName);
            order.TableName = "A1";
            order.NumberOfPeople = 4;
            order.AmountOfReceivable = 58.5;
            order.NumberOfPeople = 4; // same value: no notification

            IDBModelBase[] records = { new Employee { Name = "Li" }, new PrintRecord { Name = "Receipt" } };
            long id = 1;
            foreach (var record in records)
            {
                record.OfflineId = id++;
                record.UserId = "U100";
                record.Creator = "admin";
                record.CreatedDate = new DateTime(2026, 12, 14);
                record.IsEnabled = true;
                Console.WriteLine($"{record.GetType().Name}: OfflineId={record.OfflineId} UserId={record.UserId} Creator={record.Creator} CreatedDate={record.CreatedDate:yyyy-MM-dd} IsEnabled={record.IsEnabled} IsDeleted={record.IsDeleted}");
            }

            var result = new ResultInfo<Employee> { IsSucc = true, Data = (Employee)records[0], Msg = "ok" };
            Console.WriteLine($"result: IsSucc={result.IsSucc} Msg={result.Msg} Data={result.Data.Name}");
        }
    }
}
