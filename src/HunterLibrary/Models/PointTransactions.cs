/*
 * Point transaction record holding type codes, amounts and a text timestamp.
 */
using DataHunterLibrary.ViewModels;

namespace HunterLibrary.Models
{
    public class PointTransactions : ViewModelBase
    {
        /// <summary>
        /// These auto-properties raise no change notification despite the ViewModelBase base, so
        /// edits made after binding are not shown.
        /// </summary>
        public int transactionType { get; set; }
        public int consumeType { get; set; }
        public double pointsAmount { get; set; }
        public double chargePoints { get; set; }
        /// <summary>
        /// yyyy-MM-dd HH:mm:ss
        /// </summary>
        public string transactionTime { get; set; }
    }
}
