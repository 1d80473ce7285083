/*
 * Fields of a medical supply form that PresenterMedicalSupplies reads when registering a new
 * supply.
 */
using System;

namespace University.Workshop.Presenters
{
    public interface IMedicalSupplies
    {
                            
        string ItemName { get; set; }
       
        string ItemId { get; set; }

        
        string Lot { get; set; }

        
        DateTime ExpirationDate { get; set; }

       
        string QuantityAvaliable { get; set; }
    }
}
