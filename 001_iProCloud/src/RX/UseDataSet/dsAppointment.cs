using System.ComponentModel;
using System.Data;

namespace iProCloud.RX.UseDataSet
{
    /// <summary>
    /// The appointment book's dataset; the book binds its own table to the scheduler, so this one
    /// holds no tables of its own.
    /// </summary>
    public class dsAppointment : DataSet
    {
    }
}

namespace iProCloud.RX.UseDataSet.dsAppointmentTableAdapters
{
    public class str_CreateAppointment_SelTableAdapter : Component
    {
    }
}
