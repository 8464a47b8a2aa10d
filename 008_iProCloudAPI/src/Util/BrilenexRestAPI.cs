/*
 * Wraps RestSharp calls to a chart API at baseUrll. Each method builds a fresh RestClient and a
 * RestRequest with a relative path, then returns either the raw RestResponse or a deserialized
 * payload. The booking and product methods add the chart-Key header; sendGet, sendDelete,
 * sendPost, sendPostFile and both testsendPost overloads do not. The booking change methods build
 * JSON text with string.Format and choose the path and HTTP verb from the type argument, "KAKAO"
 * versus any other value. FindBizItem pulls a product list and mirrors it into the productitem
 * table through Sql, with BizItemParameters supplying the shared parameter set; on the non-KAKAO
 * path it marks rows missing from the response as DEL.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Collections.Generic;
using System.Net;
using iProCloudAPI.Models;
using Newtonsoft.Json;
using System.Data;
using MySql.Data.MySqlClient;

namespace iProCloudAPI.Util
{
    public class BrilenexRestAPI
    {
        /// <summary>
        /// Base address for every client in this class except the two testsendPost overloads, which
        /// use a local port. The url arguments passed to the methods are relative to it.
        /// </summary>
        string baseUrll = "https://chart-api.example/chart";


		/// <summary>
		/// Value sent in the chart-Key header by the methods that add it.
		/// </summary>
		string chartKey = "YOUR_CHART_KEY";

        /// <summary>
        /// Sends a GET without the chart-Key header and returns the response untouched, so callers
        /// must check StatusCode and Content themselves.
        /// </summary>
        public RestResponse sendGet(string url)
        {
            // A new RestClient is created on every call; no client is kept between requests.
            var options = new RestClient(baseUrll);

            var request = new RestRequest(url, Method.Get);

            var response = options.Execute(request);

            return response;
        }

        /// <summary>
        /// Same shape as sendGet but uses DELETE; it also sends no chart-Key header.
        /// </summary>
        public RestResponse sendDelete(string url)
        {
            var options = new RestClient(baseUrll);

            var request = new RestRequest(url, Method.Delete);

            var response = options.Execute(request);

            return response;
        }

        /// <summary>
        /// Posts postBody as JSON to a local port and returns only response.Data. A failed call or
        /// a body that does not map to T yields default(T) rather than an exception, so the caller
        /// cannot tell the two apart.
        /// </summary>
        public T testsendPost<T>(string url, object postBody)
        {
            var options = new RestClient("http://localhost:54793");

            var request = new RestRequest(url, Method.Post);


            request.AddJsonBody(postBody);

            var response = options.Execute<T>(request);

            return response.Data;
        }

        /// <summary>
        /// Non-generic overload of the local post that returns the whole RestResponse instead of
        /// deserialized data.
        /// </summary>
        public RestResponse testsendPost(string url, object postBody)
        {
            var options = new RestClient("http://localhost:54793");

            var request = new RestRequest(url, Method.Post);


            request.AddJsonBody(postBody);

            var response = options.Execute(request);

            return response;
        }





        /// <summary>
        /// Generic POST against baseUrll. Like testsendPost&lt;T&gt;, it returns only Data and adds
        /// no chart-Key header.
        /// </summary>
        public T sendPost<T>(string url, object postBody)
        {
            var options = new RestClient(baseUrll);

            var request = new RestRequest(url, Method.Post);


            request.AddJsonBody(postBody);

            var response = options.Execute<T>(request);

            return response.Data;
        }

        /// <summary>
        /// Authenticated PUT. ChangeSchedule routes its KAKAO case here and passes an already-built
        /// JSON string as postBody.
        /// </summary>
        public RestResponse sendPut(string url, object postBody)
        {
            var options = new RestClient(baseUrll);

            var request = new RestRequest(url, Method.Put);

            request.AddHeader("chart-Key", chartKey);
            request.AddJsonBody(postBody);

            var response = options.Execute(request);

            return response;
        }

        /// <summary>
        /// Authenticated PATCH, used by ChangeSchedule for every type other than "KAKAO".
        /// </summary>
        public RestResponse sendPatch(string url, object postBody)
        {
            var options = new RestClient(baseUrll);

            var request = new RestRequest(url, Method.Patch);
            request.AddHeader("chart-Key", chartKey);

            request.AddJsonBody(postBody);

            var response = options.Execute(request);

            return response;
        }

        /// <summary>
        /// Uploads the file at filePath as the multipart field "imageFile". No chart-Key header is
        /// added.
        /// </summary>
        public RestResponse sendPostFile(string url, string filePath)
        {
            var options = new RestClient(baseUrll);

            var request = new RestRequest(url, Method.Post);

            request.AddFile("imageFile", filePath);


            var response = options.Execute(request);

            return response;
        }


        #region NAVER

        /// <summary>
        /// 제휴 API 예약 목록 조회
        /// </summary>
        public RestResponse getRegisterList(string url)
        {
            // Identical to sendGet except that the chart-Key header is added.
            var options = new RestClient(baseUrll);

            var request = new RestRequest(url, Method.Get);

            request.AddHeader("chart-Key", chartKey);
            var response = options.Execute(request);

            return response;
        }

        /// <summary>
        /// CUSTOMERID 업데이트
        /// </summary>
        public string updateCustomerID(string url, object postBody)
        {
            var options = new RestClient(baseUrll);

            var request = new RestRequest(url, Method.Patch);

            request.AddHeader("chart-Key", chartKey);

            request.AddJsonBody(postBody);

            var response = options.Execute(request);

            // A null result and a successCount of 0 both map to "", and any success maps to "OK".
            // Callers therefore test for an empty string rather than reading the response.
            RegisterReturn reg = Newtonsoft.Json.JsonConvert.DeserializeObject<RegisterReturn>(response.Content);

            if (reg == null || reg.successCount == 0)
                return "";
            else
            {
                return "OK";
            }

        }
         

        /// <summary>
        /// 비즈니스 등록
        /// </summary>
        public string registCustomer(string url, object postBody)
        {

            var options = new RestClient(baseUrll);

            var request = new RestRequest(url, Method.Post);
            request.AddHeader("chart-Key", chartKey);

            request.AddJsonBody(postBody);

            var response = options.Execute(request);

            // Uses the same success test as updateCustomerID. On success only successItems[0] is
            // read, even when several items succeed.
            RegisterReturn reg = Newtonsoft.Json.JsonConvert.DeserializeObject<RegisterReturn>(response.Content);

            if (reg == null || reg.successCount == 0)
                return "";
            else
            {
                // The id field is chosen from the URL text: a url containing "naver" returns
                // businessId, and any other url returns partnerId.
                if (url.Contains("naver"))
                    return reg.successItems[0].businessId;
                else
                    return reg.successItems[0].partnerId;
            }
        }


        /// <summary>
        /// 비즈니스 상품조회
        /// </summary>
        public bool FindBizItem<T>(string type, string clinicID)
        {
            // Returns true only when the list request answers 200; the database is written only in
            // that case.
            var options = new RestClient(baseUrll);

            RestRequest request;

            // "KAKAO" selects the partner products path; any other value, including null, selects
            // the bizitems path.
            if (type == "KAKAO")
                request = new RestRequest("partner/" + clinicID + "/products", Method.Get);
            else
                request = new RestRequest("naver-business/" + clinicID + "/bizitems", Method.Get);


            request.AddHeader("chart-Key", chartKey);
            // The items are read below by parsing response.Content with JsonConvert, not from
            // response.Data.
            var response = options.Execute<T>(request);


            if (response.StatusCode == HttpStatusCode.OK)
            {
                if (type == "KAKAO")
                {
                    KaKaoBizItem outputs = JsonConvert.DeserializeObject<KaKaoBizItem>(response.Content);

                    foreach (var value in outputs.products)
                    {
                        // remainStock may be absent in the response, in which case it stays 0. A
                        // product with no remainStock is therefore stored with 0.
                        int trmainStock= 0;


                        if (value.remainStock != null)
                            trmainStock = Convert.ToInt32(value.remainStock);

                        // Upsert keyed by productID, where a null id is matched as "". A count
                        // above zero updates the existing row. Otherwise a new row is inserted
                        // with an empty doctor, slot -1 and Gubun 'KAKAO'.
                        if (Sql.ExecuteScalar("SELECT COUNT(*) FROM productitem WHERE bizitemid = @BizItemId ", new List<MySqlParameter> { new MySqlParameter("@BizItemId", value.productID ?? "") }) > 0)
                        {
                            Sql.ExecuteNonQuery(@"UPDATE productitem SET BizItemName = @BizItemName, status = @status, saleStartDateTime = @saleStartDateTime, saleEndDateTime = @saleEndDateTime, stock = @stock, remainStock = @remainStock, instantConfirm = @instantConfirm WHERE BizItemId = @BizItemId ; ",
                                BizItemParameters(value.productID, value.productName, value, trmainStock));
                        }
                        else
                        {

                            Sql.ExecuteNonQuery(@"INSERT INTO  productitem (BizItemId, BizItemName, status, saleStartDateTime, saleEndDateTime, stock, remainStock, instantConfirm, doctor, slot, Gubun) 
                                 VALUES ( @BizItemId, @BizItemName, @status, @saleStartDateTime, @saleEndDateTime, @stock, @remainStock, @instantConfirm, '', -1, 'KAKAO' );   ",
                                 BizItemParameters(value.productID, value.productName, value, trmainStock));
                        }

                    }
                }
                else
                {
                    // Every other type reads bizItems and also marks rows that are no longer
                    // listed.
                    NaverBizItem outputs = JsonConvert.DeserializeObject<NaverBizItem>(response.Content);


                    // Takes a snapshot of every existing bizitemid, whatever its Gubun, with Valid
                    // set to 'N'. Items found in the response flip to 'Y', so rows still 'N'
                    // afterwards are those the API did not return.
                    DataTable dt = Sql.ExecuteData("SELECT bizitemid, 'N' Valid FROM productitem;");

                    foreach (var value in outputs.bizItems)
                    {
                        int trmainStock = 0;


                        if (value.remainStock != null)
                            trmainStock = Convert.ToInt32(value.remainStock);


                        // Matching is done in memory against the snapshot. A matched row is
                        // updated and its Gubun is set to 'NAVER'.
                        if(dt.Select("bizitemid = '" + value.naverBizItemId + "'").Length > 0)
                        {
                            dt.Select("bizitemid = '" + value.naverBizItemId + "'")[0]["Valid"] = "Y";

                            Sql.ExecuteNonQuery(@"UPDATE productitem SET BizItemName = @BizItemName, status = @status, saleStartDateTime = @saleStartDateTime, saleEndDateTime = @saleEndDateTime, stock = @stock, remainStock = @remainStock, instantConfirm = @instantConfirm , Gubun = 'NAVER' WHERE BizItemId = @BizItemId ; ",
                                BizItemParameters(value.naverBizItemId, value.name, value, trmainStock));
                        }
                        else
                        {

                            // New items are inserted with the same defaults as the KAKAO path but
                            // with Gubun 'NAVER'. Because they are not added to the snapshot, they
                            // are never marked DEL in this pass.
                            Sql.ExecuteNonQuery(@"INSERT INTO  productitem (BizItemId, BizItemName, status, saleStartDateTime, saleEndDateTime, stock, remainStock, instantConfirm, doctor, slot, Gubun) 
                                 VALUES ( @BizItemId, @BizItemName, @status, @saleStartDateTime, @saleEndDateTime, @stock, @remainStock, @instantConfirm, '', -1, 'NAVER');   ",
                                 BizItemParameters(value.naverBizItemId, value.name, value, trmainStock));
                        }


                    }


                    // Example: the table holds A, B and C, and the response lists A and C. B stays
                    // 'N' and its status becomes 'DEL'; the row is kept, not removed.
                    if(dt.Select("Valid  = 'N' ").Length > 0)
                    {
                        foreach (DataRow dr in dt.Select("Valid  = 'N' "))
                        {
                            Sql.ExecuteNonQuery("UPDATE productitem SET status = 'DEL' WHERE  BizItemId = @BizItemId ;", new List<MySqlParameter> { new MySqlParameter("@BizItemId", dr["bizitemid"].ToString()) }); 
                        }
                    }





                }
                

                return true;
            }
            else
                return false;



        }

        /// <summary>
        /// Builds the parameter list shared by the UPDATE and INSERT statements. The id and name
        /// come in as arguments because the two item shapes name them differently: productID and
        /// productName versus naverBizItemId and name. Null strings become "", a null stock becomes
        /// DBNull, sale times are passed in string form, and instantConfirm becomes "Y" or "N".
        /// </summary>
        private List<MySqlParameter> BizItemParameters(string bizItemId, string bizItemName, BizItem value, int remainStock)
        {
            return new List<MySqlParameter>
            {
                new MySqlParameter("@BizItemId", bizItemId ?? ""),
                new MySqlParameter("@BizItemName", bizItemName ?? ""),
                new MySqlParameter("@status", value.status ?? ""),
                new MySqlParameter("@saleStartDateTime", Convert.ToString((object)value.saleStartDateTime)),
                new MySqlParameter("@saleEndDateTime", Convert.ToString((object)value.saleEndDateTime)),
                new MySqlParameter("@stock", (object)value.stock ?? DBNull.Value),
                new MySqlParameter("@remainStock", remainStock),
                new MySqlParameter("@instantConfirm", value.instantConfirm ? "Y" : "N")
            };
        }

        /// <summary>
        /// 비즈니스 옵션 조회
        /// </summary>
        public bool FindBizItemOption<T>(string type, string clinicID)
        {
            // The request path is the same for every type; type only decides how the body is read.
            // The method returns true on 200 and false otherwise.
            var options = new RestClient(baseUrll);

            var request = new RestRequest("businesses/" + clinicID + "/options", Method.Get);

            request.AddHeader("chart-Key", chartKey);
            var response = options.Execute<T>(request);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                if (type.Equals("KAKAO"))
                {

                }
                else
                {
                    NaverBizItemOption outputs = JsonConvert.DeserializeObject<NaverBizItemOption>(response.Content);

                    foreach (var value in outputs.linkedProducts)
                    {

                    }


                }


                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 예약정보 조회
        /// </summary>
        public T FindBooking<T>(string type, string bookingId, string clinicID = "")
        {

            // KAKAO lookups call "status" with a JSON body holding the partner id and the booking
            // id as a one-element bookingItemPriceUnitIds array. Other types put bookingId in the
            // path. Only response.Data is returned, so any failure gives default(T).
            var options = new RestClient(baseUrll);


            RestRequest request;
            RestResponse<T> response;
            if (type == "KAKAO")
            {
                string jsonData = string.Format(@"{{
  ""partnerId"": ""{0}"",
  ""bookingItemPriceUnitIds"": [""{1}""] }}", clinicID, bookingId); //변경하고자 하는 데이터를 JSon 형식으로 만들어서 String으로 처리

                request = new RestRequest("status", Method.Get);
                request.AddJsonBody(jsonData);

            }
            else
            {
                request = new RestRequest("naver-booking/" + bookingId, Method.Get);

            }
            request.AddHeader("chart-Key", chartKey);
            response = options.Execute<T>(request);

            return response.Data;
        }


        /// <summary>
        /// 상품의 예약 목록 조회
        /// </summary>
        public List<booking> FindBizItemBookings<T>(string type, string p_bizitem)
        {
            // The path is the bizitem bookings path whatever the type. Only a 200 response with a
            // non-KAKAO type returns a list; every other case returns null.
            var options = new RestClient(baseUrll);


            RestRequest request;
             
            request = new RestRequest("naver-bizitem/" + p_bizitem + "/bookings", Method.Get);

            request.AddHeader("chart-Key", chartKey);

          
            RestResponse<T> response;
            response = options.Execute<T>(request); 

            if (response.StatusCode == HttpStatusCode.OK)
            {
                if (type.Equals("KAKAO"))
                {
                   
                }
                else
                {
                    // The body is parsed from Content into BizItemBookings, and its Bookings list
                    // is what the method returns.
                    BizItemBookings outputs = JsonConvert.DeserializeObject<BizItemBookings>(response.Content);
                    ToDataTable(outputs.Bookings);
                    
                    return outputs.Bookings;
                }
                
            }

            return null;

        }


        /// <summary>
        /// Builds one column per property of T, in TypeDescriptor order and typed by PropertyType,
        /// then one row per item. Rows.Add copies the values into a new row, so reusing objArray
        /// for each item leaves earlier rows unchanged. Empty data gives a table with columns but
        /// no rows.
        /// </summary>
        public  DataTable ToDataTable<T>(IList<T> data)
        {
            System.ComponentModel.PropertyDescriptorCollection properties =
            System.ComponentModel.TypeDescriptor.GetProperties(typeof(T));
            DataTable oDataTable = new DataTable();

            for (int iNum = 0; iNum < properties.Count; iNum++)
            {
                System.ComponentModel.PropertyDescriptor property = properties[iNum];
                oDataTable.Columns.Add(property.Name, property.PropertyType);
            }
            object[] objArray = new object[properties.Count];

            foreach (T item in data)
            {
                for (int iNum = 0; iNum < objArray.Length; iNum++)
                    objArray[iNum] = properties[iNum].GetValue(item);
                oDataTable.Rows.Add(objArray);
            }
            return oDataTable;
        }
       

        /// <summary>
        /// 예약변경
        /// </summary>
        public RestResponse ChangeSchedule(string type, string clinicID, string bookingId, String startDateTime, String endDateTime, String changeReason, String bizItemId, Boolean p_naver_confirmed_y)
        {

            

            // KAKAO sends a PUT to "{bookingId}/usage-period" with partnerId, the two times and
            // changeReason. Other types send a PATCH to "bookings/{bookingId}/change/". The
            // argument values are placed into the JSON text exactly as given.
            if (type == "KAKAO")
            {
                string jsonData = string.Format(@"{{
  ""partnerId"": ""{0}"",
  ""startDateTime"": ""{1}"",
  ""endDateTime"": ""{2}"",
  ""changeReason"": ""{3}"" }}", clinicID, startDateTime, endDateTime, changeReason); //변경하고자 하는 데이터를 JSon 형식으로 만들어서 String으로 처리

                return this.sendPut(string.Format("{0}/usage-period", bookingId), jsonData);
                
            }
            else
            {
                // Placeholder {2} is clinicID, sent as businessId. Placeholder {3} is bizItemId,
                // used for both bizItemId and newBizItemId. The flag is written as a bare JSON
                // true or false. Example: clinicID "10", bizItemId "55" and true give businessId
                // "10", bizItemId "55", newBizItemId "55" and isConfirmWithPartialChanged true.
                string jsonData = string.Format(@"{{
  ""startDateTime"": ""{0}"",
  ""endDateTime"": ""{1}"",
  ""newBizItemId"": ""{3}"",
  ""businessId"": ""{2}"",
  ""bizItemId"": ""{3}"",
  ""isConfirmWithPartialChanged"": {4}}}", startDateTime, endDateTime, clinicID, bizItemId, p_naver_confirmed_y ? "true" : "false"); //변경하고자 하는 데이터를 JSon 형식으로 만들어서 String으로 처리


                 

                return this.sendPatch("bookings/" + bookingId + "/change/", jsonData);
                
            }

        }

        /// <summary>
        /// 예약 상태변경
        /// </summary>
        public RestResponse ChangeStatus(string type, string clinicID, string bookingId, String status, String reason, String cancelReason, String naverBizItemId, string naverBusinessId)
        {
            // The JSON body depends on both type and status. The path and verb depend on type
            // only: KAKAO uses PUT to "{bookingId}/status", and other types use PATCH to
            // "bookings/{bookingId}/status".
            var options = new RestClient(baseUrll);

            String jsonData = "";
            RestRequest request;
            if (type == "KAKAO")
            {
                // CONFIRMED, COMPLETED and RETRACT-COMPLETE send only partnerId and status.
                // CANCELLED sends reason as cancelReason. REJECTED-CONFIRM sends cancelReason as
                // rejectReason and reason as rejectReasonDetail. Any other status leaves jsonData
                // as "".
                switch (status)
                {
                    case "CONFIRMED":
                    case "COMPLETED":
                    case "RETRACT-COMPLETE":
                        jsonData = string.Format(@"{{
  ""partnerId"": ""{0}"",
  ""status"": ""{1}"" }}", clinicID, status); //변경하고자 하는 데이터를 JSon 형식으로 만들어서 String으로 처리
                        break;
                    case "CANCELLED":
                        jsonData = string.Format(@"{{
                      ""partnerId"": ""{0}"",
                      ""status"": ""{1}"",
                      ""cancelReason"": ""{2}""}}", clinicID, status, reason); //변경하고자 하는 데이터를 JSon 형식으로 만들어서 String으로 처리
                        break;
                    case "REJECTED-CONFIRM":
                        jsonData = string.Format(@"{{
                      ""partnerId"": ""{0}"",
                      ""status"": ""{1}"",
                      ""rejectReason"": ""{2}"",
                      ""rejectReasonDetail"": ""{3}"" }}", clinicID, status, cancelReason, reason); //변경하고자 하는 데이터를 JSon 형식으로 만들어서 String으로 처리
                        break;

                }

                request = new RestRequest(bookingId + "/status", Method.Put);
            }
            else
            {

                // For non-KAKAO types, CANCELLED and NOSHOW both take their text from
                // cancelReason, not from reason. Every other status, known or not, falls to
                // default and sends the status alone.
                switch (status)
                {
                    case "CONFIRMED":
                    case "COMPLETED":
                        jsonData = string.Format(@"{{
                      ""status"": ""{0}""}}", status); //변경하고자 하는 데이터를 JSon 형식으로 만들어서 String으로 처리
                        break;
                    case "CANCELLED":
                        jsonData = string.Format(@"{{
                      ""status"": ""{0}"",
                      ""cancelReason"": ""{1}""  }}", status, cancelReason); //변경하고자 하는 데이터를 JSon 형식으로 만들어서 String으로 처리
                        break;

                    case "NOSHOW":
                        jsonData = string.Format(@"{{
                      ""status"": ""{0}"",
                      ""noShowReason"": ""{1}""  }}", status, cancelReason); //변경하고자 하는 데이터를 JSon 형식으로 만들어서 String으로 처리
                        break;


                    default:
                        jsonData = string.Format(@"{{
  ""status"": ""{0}""  }}", status); //변경하고자 하는 데이터를 JSon 형식으로 만들어서 String으로 처리
                        break;

                }

                request = new RestRequest("bookings/" + bookingId + "/status", Method.Patch);
            }
            // The header and body are added after the branch so that both paths share them. The
            // JSON string itself is handed to AddJsonBody.
            request.AddHeader("chart-Key", chartKey);

            request.AddJsonBody(jsonData); //Request body...
            RestResponse response = options.Execute(request);

            return response;
        }

        /// <summary>
        /// 예약 시간변경
        /// </summary>
        public RestResponse ChangeTime(string type, string clinicID, string bookingId, String startDateTime, String endDateTime, String reason = "", Boolean isConfirmWithPartialChanged = true)
        {
            // Does the same job as ChangeSchedule but builds the request here. The non-KAKAO body
            // omits businessId and bizItemId.
            var options = new RestClient(baseUrll);



            String jsonData = "";
            RestRequest request;
            if (type == "KAKAO")
            {
                jsonData = string.Format(@"{{
                      ""partnerId"": ""{0}"",
                      ""startDateTime"": ""{1}"",
                      ""endDateTime"": ""{2}"",
                      ""changeReason"": ""{3}"" }}", clinicID, startDateTime, endDateTime, reason); //변경하고자 하는 데이터를 JSon 형식으로 만들어서 String으로 처리

                request = new RestRequest(bookingId + "/usage-period", Method.Put);
            }
            else
            {
                // clinicID is passed as argument 0, but the template references only 1 to 3. The
                // body therefore carries just the two times and isConfirmWithPartialChanged, which
                // defaults to true.
                jsonData = string.Format(@"{{
                      ""startDateTime"": ""{1}"",
                      ""endDateTime"": ""{2}"",
                      ""isConfirmWithPartialChanged"": {3} }}", clinicID, startDateTime, endDateTime, isConfirmWithPartialChanged ? "true" : "false"); //변경하고자 하는 데이터를 JSon 형식으로 만들어서 String으로 처리

                // This path has no trailing slash, unlike the one ChangeSchedule sends.
                request = new RestRequest("bookings/" + bookingId + "/change", Method.Patch);
            }
            request.AddHeader("chart-Key", chartKey);
            request.AddJsonBody(jsonData); //Request body...

            RestResponse response = options.Execute(request);



            return response;
        }

        #endregion

    }
}
