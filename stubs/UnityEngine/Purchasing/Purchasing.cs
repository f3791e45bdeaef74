// Stand-in for Unity IAP (UnityEngine.Purchasing), a store that declines every payment unless a test sets FakeStore.PayNext; only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using UnityEngine.Purchasing.Extension;

namespace UnityEngine.Purchasing.Extension
{
	public interface IPurchasingModule
	{
	}
}

namespace UnityEngine.Purchasing
{
	public enum ProductType
	{
		Consumable,
		NonConsumable,
		Subscription
	}

	public enum PurchaseProcessingResult
	{
		Complete,
		Pending
	}

	public enum PurchaseFailureReason
	{
		PurchasingUnavailable,
		ExistingPurchasePending,
		ProductUnavailable,
		SignatureInvalid,
		UserCancelled,
		PaymentDeclined,
		DuplicateTransaction,
		Unknown
	}

	public enum InitializationFailureReason
	{
		PurchasingUnavailable,
		NoProductsAvailable,
		AppNotKnown
	}

	public interface IStoreListener
	{
		void OnInitialized(IStoreController controller, IExtensionProvider extensions);
		void OnInitializeFailed(InitializationFailureReason error);
		PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
		void OnPurchaseFailed(Product i, PurchaseFailureReason p);
	}

	public interface IStoreController
	{
		ProductCollection products { get; }
		void InitiatePurchase(Product product);
	}

	public interface IStoreExtension
	{
	}

	public interface IAppleExtensions : IStoreExtension
	{
		void RestoreTransactions(Action<bool> callback);
	}

	public interface IExtensionProvider
	{
		T GetExtension<T>() where T : IStoreExtension;
	}

	public static class GooglePlay
	{
		public const string Name = "GooglePlay";
	}

	public class IDs : IEnumerable<KeyValuePair<string, string>>
	{
		readonly Dictionary<string, string> ids = new Dictionary<string, string>();

		public void Add(string id, params string[] stores)
		{
			foreach (string store in stores)
			{
				ids[store] = id;
			}
		}

		public IEnumerator<KeyValuePair<string, string>> GetEnumerator() { return ids.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class StandardPurchasingModule : IPurchasingModule
	{
		public static StandardPurchasingModule Instance() { return new StandardPurchasingModule(); }
	}

	public class ConfigurationBuilder
	{
		internal readonly List<Product> products = new List<Product>();

		public static ConfigurationBuilder Instance(IPurchasingModule first, params IPurchasingModule[] rest)
		{
			return new ConfigurationBuilder();
		}

		/// <summary>
		/// Ignores the product type and store IDs, unlike Unity IAP, which registers them with the
		/// store.
		/// </summary>
		public ConfigurationBuilder AddProduct(string id, ProductType type, IDs storeIDs)
		{
			products.Add(new Product { id = id });
			return this;
		}
	}

	public class ProductMetadata
	{
		public decimal localizedPrice { get; internal set; }
	}

	public class Product
	{
		internal string id;
		public bool availableToPurchase { get { return true; } }
		public ProductMetadata metadata { get; } = new ProductMetadata();
		public string receipt { get; internal set; }
	}

	public class ProductCollection
	{
		internal List<Product> all;

		public Product WithID(string id)
		{
			return all.Find(p => p.id == id);
		}
	}

	public class PurchaseEventArgs
	{
		public Product purchasedProduct { get; internal set; }
	}

	public static class UnityPurchasing
	{
		public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
		{
			// Calls OnInitialized at once on the caller's thread, unlike Unity IAP, which reaches
			// the store first and answers later.
			FakeStore store = new FakeStore { listener = listener };
			store.products.all = builder.products;
			listener.OnInitialized(store, store);
		}
	}

	public class FakeStore : IStoreController, IExtensionProvider
	{
		public static bool PayNext;
		internal IStoreListener listener;
		static readonly JsonSerializerOptions plain = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

		public ProductCollection products { get; } = new ProductCollection();

		public T GetExtension<T>() where T : IStoreExtension
		{
			return default(T);
		}

		/// <summary>
		/// Shows no store dialog: PayNext, cleared on every call, picks ProcessPurchase or
		/// OnPurchaseFailed with PaymentDeclined. The receipt, with an empty signature and
		/// purchaseState 0 if paid or 1 if not, is written either way.
		/// </summary>
		public void InitiatePurchase(Product product)
		{
			bool paid = PayNext;
			PayNext = false;
			string txid = "GPA." + Guid.NewGuid().ToString("N");
			string json = JsonSerializer.Serialize(new { orderId = txid, productId = product.id, purchaseTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), purchaseState = paid ? 0 : 1, purchaseToken = txid }, plain);
			string payload = JsonSerializer.Serialize(new { json, signature = "" }, plain);
			product.receipt = JsonSerializer.Serialize(new { Store = GooglePlay.Name, TransactionID = txid, Payload = payload }, plain);
			if (paid)
			{
				listener.ProcessPurchase(new PurchaseEventArgs { purchasedProduct = product });
			}
			else
			{
				listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
			}
		}
	}

	public static class MiniJson
	{
		public static object JsonDecode(string json)
		{
			using (JsonDocument doc = JsonDocument.Parse(json))
			{
				return Convert(doc.RootElement);
			}
		}

		static object Convert(JsonElement e)
		{
			switch (e.ValueKind)
			{
				case JsonValueKind.Object:
					Dictionary<string, object> d = new Dictionary<string, object>();
					foreach (JsonProperty p in e.EnumerateObject())
					{
						d[p.Name] = Convert(p.Value);
					}
					return d;
				case JsonValueKind.Array:
					List<object> l = new List<object>();
					foreach (JsonElement i in e.EnumerateArray())
					{
						l.Add(Convert(i));
					}
					return l;
				case JsonValueKind.String:
					return e.GetString();
				case JsonValueKind.Number:
					long n;
					return e.TryGetInt64(out n) ? (object)n : e.GetDouble();
				case JsonValueKind.True:
					return true;
				case JsonValueKind.False:
					return false;
			}
			return null;
		}
	}
}
