// Stand-in for the web shop's API client (the online shop whose orders frmShopRenterImport
// imports). The maker's client library is not to be had; this one holds only the members that
// ima calls, written from its calls. It does the real work: each call is an HTTP GET, with the
// shop's API user and password as basic authentication, against the address that the setting
// IMA_SHOPRENTER_URL gives (an environment variable; "{0}" in it stands for the shop's name),
// asking for XML, and the answer is read into a DataSet as DataSet.ReadXml reads it (one table
// per element kind, nested elements as related tables). Without the setting, or when the address
// does not answer, the call throws, as the client does when the shop cannot be reached.
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Text;

public class ShopRenterClient
{
    /// <summary>The name of the setting that holds the shop API's address.</summary>
    public const string UrlSetting = "IMA_SHOPRENTER_URL";

    private readonly string user;
    private readonly string password;
    private readonly string shop;

    public ShopRenterClient(string user, string password, string shop)
    {
        this.user = user;
        this.password = password;
        this.shop = shop;
    }

    /// <summary>The orders made in the given period (dateTo empty: up to now).</summary>
    public DataSet GetOrders(string dateFrom, string dateTo)
    {
        string query = "orders?full=1&dateFrom=" + Uri.EscapeDataString(dateFrom ?? "");
        if (!string.IsNullOrEmpty(dateTo))
            query += "&dateTo=" + Uri.EscapeDataString(dateTo);
        return Get(query);
    }

    /// <summary>
    /// The products of an order: the order's product list as the order gives it (a reference to
    /// the list, in a column "href" of its first table), read from that address.
    /// </summary>
    public DataSet GetOrderProducts(DataSet orderProducts)
    {
        if (orderProducts == null || orderProducts.Tables.Count == 0 || orderProducts.Tables[0].Rows.Count == 0)
            return EmptyResult();
        DataTable table = orderProducts.Tables[0];
        if (!table.Columns.Contains("href"))
            return orderProducts;
        return Get(table.Rows[0]["href"].ToString());
    }

    /// <summary>The list of an order's totals (each with the address or id of its details).</summary>
    public DataSet GetOrderTotals(string orderId)
    {
        return Get("orderTotals?full=0&orderId=" + Uri.EscapeDataString(orderId ?? ""));
    }

    /// <summary>One total of an order (its type, name and value).</summary>
    public DataSet GetOrderTotal(string orderTotal)
    {
        return Get(orderTotal != null && orderTotal.Contains("://") ? orderTotal : "orderTotals/" + Uri.EscapeDataString(orderTotal ?? ""));
    }

    private static DataSet EmptyResult()
    {
        DataSet ds = new DataSet();
        ds.Tables.Add(new DataTable());
        return ds;
    }

    private string BaseUrl()
    {
        string url = Environment.GetEnvironmentVariable(UrlSetting);
        if (string.IsNullOrEmpty(url))
            throw new InvalidOperationException("The web shop's API address is not set (" + UrlSetting + ").");
        url = url.Replace("{0}", Uri.EscapeDataString(shop ?? ""));
        return url.EndsWith("/") ? url : url + "/";
    }

    /// <summary>Reads a path (relative to the API's address) or a full address into a DataSet.</summary>
    private DataSet Get(string pathOrUrl)
    {
        string url = pathOrUrl.Contains("://") ? pathOrUrl : BaseUrl() + pathOrUrl;
        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
        request.Method = "GET";
        request.Accept = "application/xml";
        request.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
        using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
        using (Stream stream = response.GetResponseStream())
        {
            DataSet ds = new DataSet();
            ds.ReadXml(stream, XmlReadMode.InferSchema);
            if (ds.Tables.Count == 0)
                ds.Tables.Add(new DataTable());
            return ds;
        }
    }
}
