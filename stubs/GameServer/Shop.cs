// Stand-in for the game's shop web service: product list, web pay page, in-app orders and their receipt check (no payment is ever made).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Web;

namespace GameServer
{
	public class Shop
	{
		private class Product
		{
			public int id;
			public int propId;
			public int count;
			public double dollarPrice;
		}

		// propId 1000 coins, 1001 room cards, 1002 VIP levels (the client's product lists, in its order).
		private static readonly Product[] Products = {
			new Product { id = 1, propId = 1000, count = 60000, dollarPrice = 0.99 },
			new Product { id = 2, propId = 1000, count = 300000, dollarPrice = 4.99 },
			new Product { id = 3, propId = 1000, count = 600000, dollarPrice = 9.99 },
			new Product { id = 4, propId = 1000, count = 1800000, dollarPrice = 29.99 },
			new Product { id = 5, propId = 1000, count = 3000000, dollarPrice = 49.99 },
			new Product { id = 6, propId = 1000, count = 6000000, dollarPrice = 99.99 },
			new Product { id = 7, propId = 1001, count = 2, dollarPrice = 0.99 },
			new Product { id = 8, propId = 1001, count = 10, dollarPrice = 4.99 },
			new Product { id = 9, propId = 1001, count = 20, dollarPrice = 9.99 },
			new Product { id = 10, propId = 1001, count = 60, dollarPrice = 29.99 },
			new Product { id = 11, propId = 1001, count = 100, dollarPrice = 49.99 },
			new Product { id = 12, propId = 1001, count = 200, dollarPrice = 99.99 },
			new Product { id = 13, propId = 1002, count = 1, dollarPrice = 9.99 },
			new Product { id = 14, propId = 1002, count = 2, dollarPrice = 19.99 },
			new Product { id = 15, propId = 1002, count = 3, dollarPrice = 29.99 }
		};

		private readonly Users users;
		private readonly Dictionary<string, Product> orders = new Dictionary<string, Product>();
		private int nextOrder;

		public Shop(Http http, Users users)
		{
			this.users = users;
			http.On("/texas/gameproduct/list", List);
			http.On("/texas/google/order", Order);
			http.On("/texas/google/checkGoogle", Check);
			http.On("/pay", req => HttpReply.Text("Pay " + Query(req.Query)["product_name_"] + " for user " + Query(req.Query)["userid_"]));
		}

		private static NameValueCollection Query(string text)
		{
			return HttpUtility.ParseQueryString(text);
		}

		private static HttpReply Json(object value)
		{
			return new HttpReply { Type = "application/json", Body = JsonSerializer.SerializeToUtf8Bytes(value) };
		}

		private HttpReply List(HttpRequest req)
		{
			int propId;
			int.TryParse(Query(req.Query)["propId"], out propId);
			return Json(new { code = 200, data = Products.Where(p => p.propId == propId).Select(p => new { p.id, p.count, p.dollarPrice }) });
		}

		private HttpReply Order(HttpRequest req)
		{
			NameValueCollection form = Query(Encoding.UTF8.GetString(req.Body));
			long uid;
			int id;
			long.TryParse(form["uid"], out uid);
			int.TryParse(form["productId"], out id);
			Product product = Array.Find(Products, p => p.id == id);
			if (users.ById(uid) == null || product == null)
			{
				return Json(new { code = 500, msg = "Unknown user or product.|未知用戶或商品。" });
			}
			string orderNo;
			lock (orders)
			{
				orderNo = uid + "-" + ++nextOrder;
				orders[orderNo] = product;
			}
			Console.WriteLine("order " + orderNo + " product " + id);
			return Json(new { code = 200, data = new { orderNo } });
		}

		// No payment service is reachable from here, so no order is ever paid.
		private HttpReply Check(HttpRequest req)
		{
			NameValueCollection form = Query(Encoding.UTF8.GetString(req.Body));
			string orderNo = form["orderNo"] ?? string.Empty;
			bool known;
			lock (orders)
			{
				known = orders.Remove(orderNo);
			}
			Console.WriteLine("checkGoogle " + orderNo + " succ " + form["succ"] + ": refused");
			return Json(new { code = 500, msg = known ? "Order " + orderNo + " was not paid.|訂單" + orderNo + "未付款。" : "Unknown order.|未知訂單。" });
		}
	}
}
