/*
 * Supplies the sample rows for the ticket report. EventInfo holds one ticket's fields, and
 * EventData builds ten identical tickets whose Items array the report's data range binds to
 * through its "Items" data member.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MindFusion.Reporting.WinForms.Samples.CS.Barcodes
{
    public class EventInfo
    {	  
        public string Barcode { get; set; }	    
        public string Name { get; set; }
        public DateTime Date { get; set; }
        public string Address { get; set; }
        public string Location { get; set; }
        public double Price { get; set; }
        public double Discount { get; set; }
    }

    public class EventData
    {
        List<EventInfo> items;

        public EventData()
        {
            items = new List<EventInfo>();
            // Each ticket falls on 31 December of the current year at 18:00, the hours being added
            // to that day's midnight.
            for (int i = 0; i < 10; i++)
                items.Add(new EventInfo()
                {
                    Name = "New Year's Concert",
                    Barcode = "123456789012",
                    Date = new DateTime(DateTime.Today.Year, 12, 31).AddHours(18),
                    Discount = 10,
                    Location = "Balcony",
                    Address = "Symphony Hall",
                    Price = 30
                });
        }

        public EventInfo[] Items
        {
            get
            {
                // Returns a new array on each call, so changing it does not alter the stored list.
                return items.ToArray();
            }
        }
    }
}
