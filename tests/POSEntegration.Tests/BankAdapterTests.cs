/*
 * Runs xUnit tests of six bank POS adapters, each chosen by name, against an in-process Gateway on
 * port 18081. Before a call, each test sets the static Gateway.Approve switch to choose between an
 * approving and a declining reply. Afterwards it reads Gateway.LastRequest, the XML the adapter
 * sent, to check request fields and the mapped BankResult. Where a test sets LastRequest to null
 * before the call and asserts it is still null afterwards, this shows the adapter refused the
 * input without contacting the bank. Because Approve and LastRequest are static, the assembly
 * attribute turns off parallel runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using BankGateway;
using POSEntegration;
using Xunit;

// The tests share one gateway and its static approval switch, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace POSEntegration.Tests
{
    /// <summary>
    /// Starts the BankGateway stand-in in-process on the port App.config's hosts name.
    /// </summary>
    public class GatewayFixture : System.IDisposable
    {
        /// <summary>
        /// IClassFixture makes xUnit build one fixture for the whole test class. The gateway
        /// therefore starts once, before the first test, and Dispose stops it afterwards, freeing
        /// the port.
        /// </summary>
        private readonly Gateway gateway = new Gateway();
        public GatewayFixture()
        {
            // The port must match the host the adapters are configured to call, or every request
            // fails to connect.
            gateway.Start(18081);
        }
        public void Dispose() { gateway.Stop(); }
    }

    public class BankAdapterTests : IClassFixture<GatewayFixture>
    {
        /// <summary>
        /// A constant, not a property, because it is used inside attribute arguments (InlineData)
        /// to build the expected decline messages.
        /// </summary>
        private const string R = Gateway.DeclineText;
        private static readonly Customer customer = new Customer { Ip = "127.0.0.1", EMail = "uye@example.com" };

        /// <summary>
        /// Returns a fresh adapter on each call. Any name not listed falls to the default, so the
        /// "YapiKredi" rows rely on that branch.
        /// </summary>
        private static IPosStructure Pos(string name)
        {
            switch (name)
            {
                case "Akbank": return new AkbankPosStructure();
                case "Garanti": return new GarantiPosStructure();
                case "IsBankasi": return new IsBankasiPosStructure();
                case "BankAsya": return new BankAsyaPosStructure();
                case "GarantiNew": return new GarantiNewPosStructure();
                default: return new YapiKrediPosStructure();
            }
        }

        /// <summary>
        /// Returns a new card each time, so tests that blank a field never affect other tests. The
        /// expiry is month "07" and year "2027", which the expiry tests below check in each bank's
        /// format.
        /// </summary>
        private static CreditCard Card()
        {
            return new CreditCard { CardNumber = "4546711234567894", ExpirationMonth = "07", ExpirationYear = "2027", CV2 = "000" };
        }

        /// <summary>
        /// All sales use amount 12.5, order "ORD1001" and, unless a test overrides it, currency
        /// "949". The format tests below compare against these values.
        /// </summary>
        private static BankResult Sale(string name, CreditCard card, string currency = "949")
        {
            return Pos(name).PosRegularPayment(card, customer, new Address(), 12.5m, 1, "ORD1001", currency);
        }

        private static BankResult PreAuth(string name, CreditCard card, string orderId = "ORD1001", string currency = "949")
        {
            return Pos(name).PosPreAuthPayment(card, customer, new Address(), 12.5m, 1, orderId, currency);
        }

        [Theory]
        [InlineData("Akbank")] [InlineData("Garanti")] [InlineData("IsBankasi")]
        [InlineData("BankAsya")] [InlineData("GarantiNew")] [InlineData("YapiKredi")]
        public void P1_SaleIsAcceptedWhenTheBankApproves(string name)
        {
            Gateway.Approve = true;
            Assert.True(Sale(name, Card()).isPaymentAccepted);
        }

        /// <summary>
        /// BankAsya is left out here and has its own cancel test below. The cancel passes on the
        /// authorization code and transaction id that the sale returned.
        /// </summary>
        [Theory]
        [InlineData("Akbank")] [InlineData("Garanti")] [InlineData("IsBankasi")]
        [InlineData("GarantiNew")] [InlineData("YapiKredi")]
        public void P2_CancelOfASaleIsAccepted(string name)
        {
            Gateway.Approve = true;
            BankResult sale = Sale(name, Card());
            Assert.True(Pos(name).PosCancelPayment(Card(), customer, new Address(), 12.5m, 1, "ORD1001", "949", sale.preAuthCode, sale.transId).isPaymentAccepted);
        }

        // The last request is a Bank Asya ePaymentMsg of this action type for this order, with Bank
        // Asya's merchant id.
        private static void AssertBankAsyaRequest(string actionType, string orderId)
        {
            // Reads the last request, so it fails with a null reference if no request reached the
            // gateway.
            Assert.Equal("ePaymentMsg", Gateway.LastRequest.Name.LocalName);
            Assert.Equal(actionType, (string)Gateway.LastRequest.Element("Operation").Attribute("ActionType"));
            // Single() throws if the attribute appears zero times or more than once, so this also
            // checks that there is exactly one MerchantInfo element with a MerchantId.
            Assert.Equal("000000000111111", (string)Gateway.LastRequest.Descendants("MerchantInfo").Attributes("MerchantId").Single());
            Assert.Equal(orderId, (string)Gateway.LastRequest.Descendants("TrnxCommon").Attributes("TrnxID").Single());
        }

        [Fact]
        public void P2_BankAsyaCancelIsSentAsEPaymentMsgAndItsReplyIsMapped()
        {
            Gateway.Approve = true;
            // The code and transaction id are both "1". The assertions check only the action type,
            // the order id and the mapped reply.
            BankResult result = Pos("BankAsya").PosCancelPayment(Card(), customer, new Address(), 12.5m, 1, "ORD1001", "949", "1", "1");
            AssertBankAsyaRequest("Void", "ORD1001");
            Assert.True(result.isPaymentAccepted);
            Assert.Equal("İşlem Başarılı", result.returnMessage);
        }

        [Fact]
        public void P3_P4_BankAsyaPreAuthAndCaptureAreSentAsEPaymentMsgWithItsMerchantId()
        {
            Gateway.Approve = true;
            BankResult pre = PreAuth("BankAsya", Card());
            AssertBankAsyaRequest("PreAuth", "ORD1001");
            // The capture sends the pre-authorization code as its transaction id. The next
            // assertion expects that code as TrnxID, and the first argument is null.
            Pos("BankAsya").PosPostAuthPayment(null, pre.preAuthCode, 12.5m, "949", 1);
            AssertBankAsyaRequest("PostAuth", pre.preAuthCode);
            // The message travels in the URL: an order id with "#" and "&" reaches the bank whole.
            PreAuth("BankAsya", Card(), "ORD#1001&2");
            AssertBankAsyaRequest("PreAuth", "ORD#1001&2");
        }

        [Theory]
        [InlineData("Akbank")] [InlineData("Garanti")] [InlineData("IsBankasi")]
        [InlineData("BankAsya")] [InlineData("GarantiNew")] [InlineData("YapiKredi")]
        public void P3_P4_PreAuthThenCaptureAreAccepted(string name)
        {
            Gateway.Approve = true;
            BankResult pre = PreAuth(name, Card());
            Assert.True(pre.isPaymentAccepted);
            // Adapters whose pre-authorization leaves preAuthCode null fall back to the order id
            // for the capture.
            Assert.True(Pos(name).PosPostAuthPayment(pre.transId, pre.preAuthCode ?? "ORD1001", 12.5m, "949", 1).isPaymentAccepted);
        }

        /// <summary>
        /// Each adapter builds returnMessage its own way from the decline. Akbank and YapiKredi
        /// join the text twice with "#--", IsBankasi adds a trailing "#", Garanti and BankAsya use
        /// it as it stands, and GarantiNew gives its own fixed text.
        /// </summary>
        [Theory]
        [InlineData("Akbank", R + "#--" + R)]
        [InlineData("Garanti", R)]
        [InlineData("IsBankasi", R + "#")]
        [InlineData("BankAsya", R)]
        [InlineData("GarantiNew", "İşlem Onaylanmadı.")]
        [InlineData("YapiKredi", R + "#--" + R)]
        public void DeclinedSaleIsNotAcceptedAndCarriesTheBanksMessage(string name, string message)
        {
            // A false switch makes the gateway decline every request until a later test sets it
            // back.
            Gateway.Approve = false;
            BankResult result = Sale(name, Card());
            Assert.False(result.isPaymentAccepted);
            Assert.Equal(message, result.returnMessage);
        }

        /// <summary>
        /// The pre-authorization formats differ from the sale formats for two adapters. IsBankasi
        /// uses the "#--" form here, and GarantiNew adds a "--"-separated part containing "05",
        /// "Declined" and the decline text.
        /// </summary>
        [Theory]
        [InlineData("Akbank", R + "#--" + R)]
        [InlineData("Garanti", R)]
        [InlineData("IsBankasi", R + "#--" + R)]
        [InlineData("BankAsya", R)]
        [InlineData("GarantiNew", "İşlem Onaylanmadı.#--05--Declined--" + R + "--İşlem Onaylanmadı.")]
        [InlineData("YapiKredi", R + "#--" + R)]
        public void DeclinedPreAuthIsNotAcceptedAndCarriesTheBanksMessage(string name, string message)
        {
            Gateway.Approve = false;
            BankResult result = PreAuth(name, Card());
            Assert.False(result.isPaymentAccepted);
            Assert.Equal(message, result.returnMessage);
        }

        [Fact]
        public void ErrorReplyOverridesAPreAuthSentWithoutItsCv2()
        {
            // The gateway would approve, so the failure comes only from the missing CV2. The
            // expected message wraps the CV2 warning between two copies of the error text.
            Gateway.Approve = true;
            CreditCard card = Card();
            card.CV2 = "";
            BankResult result = PreAuth("Akbank", card);
            Assert.False(result.isPaymentAccepted);
            Assert.Equal("Kart bilgileri eksik#--Güvenlik Kodu Gönderilmedi!--Kart bilgileri eksik", result.returnMessage);
        }

        /// <summary>
        /// Yields one row per missing field for five adapters (GarantiNew is left out). Akbank,
        /// Garanti and IsBankasi ("split") report the month and the year separately. BankAsya and
        /// YapiKredi report a single expiry message under "month" and have no "year" row, and
        /// YapiKredi has no currency row. That gives 6+6+6+5+4 = 27 rows.
        /// </summary>
        public static IEnumerable<object[]> SaleValidation()
        {
            foreach (string name in new[] { "Akbank", "Garanti", "IsBankasi", "BankAsya", "YapiKredi" })
            {
                bool split = name != "BankAsya" && name != "YapiKredi";
                if (name != "YapiKredi") yield return new object[] { name, "currency", "Para Birimi Gönderilmedi!" };
                yield return new object[] { name, "card", "Kredi Kartı Bilgileri Gönderilmedi!." };
                yield return new object[] { name, "number", "Kart Numarası Gönderilmedi!" };
                yield return new object[] { name, "month", split ? "Kredi Kartı Son Kullanım Ayı Gönderilmedi!" : "Kredi Kartı Son Kullanım Tarihi Gönderilmedi!" };
                if (split) yield return new object[] { name, "year", "Kredi Kartı Son Kullanım Yılı Gönderilmedi!" };
                yield return new object[] { name, "cv2", "Güvenlik Kodu Gönderilmedi!" };
            }
        }

        [Theory]
        [MemberData(nameof(SaleValidation))]
        public void SaleWithAMissingFieldGivesItsMessageWithoutCallingTheBank(string name, string missing, string message)
        {
            Gateway.Approve = true;
            // Cleared so the final assertion can prove no request was sent.
            Gateway.LastRequest = null;
            // The "card" case passes a null card. The other cases blank one field of an otherwise
            // full card, and "currency" sends an empty currency string instead.
            CreditCard card = missing == "card" ? null : Card();
            if (missing == "number") card.CardNumber = "";
            if (missing == "month") card.ExpirationMonth = "";
            if (missing == "year") card.ExpirationYear = "";
            if (missing == "cv2") card.CV2 = "";
            BankResult result = Sale(name, card, missing == "currency" ? "" : "949");
            Assert.False(result.isPaymentAccepted);
            Assert.Equal(message, result.returnMessage);
            Assert.Null(Gateway.LastRequest);
        }

        /// <summary>
        /// Cancel rows exist only for Akbank, Garanti and IsBankasi. BankAsya is checked for
        /// pre-authorization and capture only.
        /// </summary>
        [Theory]
        [InlineData("Akbank", "cancel")] [InlineData("Garanti", "cancel")] [InlineData("IsBankasi", "cancel")]
        [InlineData("Akbank", "preauth")] [InlineData("Garanti", "preauth")] [InlineData("IsBankasi", "preauth")] [InlineData("BankAsya", "preauth")]
        [InlineData("Akbank", "postauth")] [InlineData("Garanti", "postauth")] [InlineData("IsBankasi", "postauth")] [InlineData("BankAsya", "postauth")]
        public void OperationWithoutOrderIdIsRefused(string name, string operation)
        {
            Gateway.Approve = true;
            Gateway.LastRequest = null;
            // For the capture case, both of the first two arguments are empty.
            BankResult result = operation == "cancel" ? Pos(name).PosCancelPayment(Card(), customer, new Address(), 12.5m, 1, "", "949", "", "")
                : operation == "preauth" ? PreAuth(name, Card(), "")
                : Pos(name).PosPostAuthPayment("", "", 12.5m, "949", 1);
            Assert.False(result.isPaymentAccepted);
            Assert.Equal("Sipariş Id gönderilmesi zorunludur!", result.returnMessage);
            Assert.Null(Gateway.LastRequest);
        }

        /// <summary>
        /// YapiKredi appears here only for pre-authorization and capture, matching the sale data
        /// above, which has no YapiKredi currency row.
        /// </summary>
        [Theory]
        [InlineData("Akbank", "cancel")] [InlineData("Garanti", "cancel")] [InlineData("IsBankasi", "cancel")]
        [InlineData("Akbank", "preauth")] [InlineData("Garanti", "preauth")] [InlineData("IsBankasi", "preauth")]
        [InlineData("YapiKredi", "preauth")] [InlineData("YapiKredi", "postauth")]
        public void OperationWithoutCurrencyIsRefused(string name, string operation)
        {
            Gateway.Approve = true;
            Gateway.LastRequest = null;
            BankResult result = operation == "cancel" ? Pos(name).PosCancelPayment(Card(), customer, new Address(), 12.5m, 1, "ORD1001", "", "", "")
                : operation == "preauth" ? PreAuth(name, Card(), "ORD1001", "")
                : Pos(name).PosPostAuthPayment("HL1", "A1", 12.5m, "", 1);
            Assert.False(result.isPaymentAccepted);
            Assert.Equal("Para Birimi Gönderilmedi!", result.returnMessage);
            Assert.Null(Gateway.LastRequest);
        }

        /// <summary>
        /// Checks the Posnet request format. 2027/07 becomes "2707" (year then month), and 12.5
        /// becomes "1250" (times 100). The 7-character order id is left-padded with 17 zeros to 24
        /// characters.
        /// </summary>
        [Fact]
        public void PosnetGetsExpiryAsYymmAndAmountsInMinorUnits()
        {
            Gateway.Approve = true;
            Sale("YapiKredi", Card());
            XElement sale = Gateway.LastRequest.Element("sale");
            Assert.Equal("2707", (string)sale.Element("expDate"));
            Assert.Equal("1250", (string)sale.Element("amount"));
            Assert.Equal(new string('0', 17) + "ORD1001", (string)sale.Element("orderID"));
            // Amount 100 becomes "10000", and installment 3 is sent zero-padded as "03".
            Pos("YapiKredi").PosPostAuthPayment("HL1", "A1", 100m, "949", 3);
            XElement capt = Gateway.LastRequest.Element("capt");
            Assert.Equal("10000", (string)capt.Element("amount"));
            Assert.Equal("03", (string)capt.Element("installment"));
        }

        [Fact]
        public void GarantiNewSendsCancelAndCaptureAmountsInMinorUnits()
        {
            // GarantiNew also sends amounts times 100, so 12.50 becomes "1250". Its expiry order
            // is the reverse of Posnet's, as the next test shows.
            Gateway.Approve = true;
            Pos("GarantiNew").PosCancelPayment(Card(), customer, new Address(), 12.50m, 1, "ORD1001", "949", "", "");
            Assert.Equal("1250", (string)Gateway.LastRequest.Element("Transaction").Element("Amount"));
            Pos("GarantiNew").PosPostAuthPayment(null, "ORD1001", 12.5m, "949", 1);
            XElement transaction = Gateway.LastRequest.Element("Transaction");
            Assert.Equal("postauth", (string)transaction.Element("Type"));
            Assert.Equal("1250", (string)transaction.Element("Amount"));
            // The capture's order id comes from its second argument, because the first is null.
            Assert.Equal("ORD1001", (string)Gateway.LastRequest.Element("Order").Element("OrderID"));
        }

        [Fact]
        public void GarantiNewSaleSendsMinorUnitsAndTheExpiryAsItsPreAuth()
        {
            // Expiry 2027/07 becomes "0727" (month then year) for both the pre-authorization and
            // the sale. Amount 45.5 becomes "4550".
            Gateway.Approve = true;
            PreAuth("GarantiNew", Card());
            Assert.Equal("0727", (string)Gateway.LastRequest.Element("Card").Element("ExpireDate"));
            Pos("GarantiNew").PosRegularPayment(Card(), customer, new Address(), 45.5m, 1, "ORD1001", "949");
            Assert.Equal("4550", (string)Gateway.LastRequest.Element("Transaction").Element("Amount"));
            Assert.Equal("0727", (string)Gateway.LastRequest.Element("Card").Element("ExpireDate"));
        }

        // A server under a culture with a decimal comma still sends "12.50", and a capture carries
        // the currency it is given.
        [Theory]
        [InlineData("Akbank")] [InlineData("Garanti")] [InlineData("IsBankasi")]
        public void Cc5AmountsUseADotUnderTurkishCultureAndCaptureKeepsItsCurrency(string name)
        {
            Gateway.Approve = true;
            // Saved so the finally block can restore it. Otherwise later tests on this thread
            // would run with the tr-TR decimal comma.
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("tr-TR");
            try
            {
                Sale(name, Card());
                // The expected text follows the scale of the decimal passed in: 12.5m gives "12.5"
                // and 12.50m gives "12.50". In both cases a dot is used even under tr-TR.
                Assert.Equal("12.5", (string)Gateway.LastRequest.Element("Total"));
                Pos(name).PosCancelPayment(Card(), customer, new Address(), 12.50m, 1, "ORD1001", "949", "", "");
                Assert.Equal("12.50", (string)Gateway.LastRequest.Element("Total"));
                PreAuth(name, Card());
                Assert.Equal("12.5", (string)Gateway.LastRequest.Element("Total"));
                Pos(name).PosPostAuthPayment("HL1", "ORD1001", 12.50m, "840", 1);
                Assert.Equal("12.50", (string)Gateway.LastRequest.Element("Total"));
                // The capture sends the "840" it was given, not the "949" used elsewhere.
                Assert.Equal("840", (string)Gateway.LastRequest.Element("Currency"));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        // A one-digit month and a two-digit year make the same expiry as "07" and "2027".
        [Fact]
        public void ShortExpiryMonthAndYearAreSentInFull()
        {
            Gateway.Approve = true;
            CreditCard card = Card();
            // A one-digit month and a two-digit year must be padded and expanded by the adapters
            // before formatting.
            card.ExpirationMonth = "7";
            card.ExpirationYear = "27";
            Assert.True(Sale("YapiKredi", card).isPaymentAccepted);
            Assert.Equal("2707", (string)Gateway.LastRequest.Element("sale").Element("expDate"));
            Assert.True(Sale("GarantiNew", card).isPaymentAccepted);
            Assert.Equal("0727", (string)Gateway.LastRequest.Element("Card").Element("ExpireDate"));
        }

        // Each response is closed, so calls in one process do not wait for a free connection.
        [Theory]
        [InlineData("BankAsya")] [InlineData("GarantiNew")]
        public void ThreeSalesInARowAllReturn(string name)
        {
            // Three calls in a row in one process. If a response were left open, a later call
            // could wait for a free connection.
            Gateway.Approve = true;
            for (int i = 0; i < 3; i++)
                Assert.True(Sale(name, Card()).isPaymentAccepted);
        }
    }
}
