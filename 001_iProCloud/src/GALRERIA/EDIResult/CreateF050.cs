/*
 * Sets up the result form for the 보완자료 요청서 file with the base parameters; its RateTag shows the
 * co-pay rate button.
 */
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;

namespace iProCloud.GALRERIA.EDIResult
{
    /// <summary>보완자료 요청서 (CreateF050, EDIResult/F050Load)</summary>
    public class CreateF050 : CreateResultBase
    {
        public CreateF050()
        {
            Text = "보완자료 요청서";
            LoadTag = "F050Load";
            RateTag = "F050SelfRateChange";
        }
    }
}
