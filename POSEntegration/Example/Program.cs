/*
 * Turns command-line arguments into a card, a customer with a fixed loopback IP, an amount and an
 * order id. It picks an adapter by bank name, calls one of four IPosStructure methods and prints
 * four fields of the returned BankResult. Card-based operations get a fresh empty Address and the
 * literal 1. Returns 2 for too few arguments and 0 after printing; an unknown bank name or
 * operation throws ArgumentException.
 */
using System;
using System.Globalization;

namespace POSEntegration.Example
{
    /// <summary>
    /// Runs one operation of one bank adapter with the card, amount and order id from the command
    /// line, against the hosts in App.config, and prints the BankResult fields.
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            // With fewer than eight arguments, the usage text prints and the program exits with
            // code 2 before any adapter is created.
            if (args.Length < 8)
            {
                Console.WriteLine("usage: POSEntegration.Example.exe <Akbank|Garanti|IsBankasi|BankAsya|GarantiNew|YapiKredi> <sale|cancel|preauth|postauth>");
                Console.WriteLine("       <cardnumber> <expmonth> <expyear> <cv2> <amount> <orderid> [currency, default 949] [authcode, default orderid] [hostlogkey]");
                return 2;
            }
            IPosStructure pos = Adapter(args[0]);
            CreditCard card = new CreditCard { CardNumber = args[2], ExpirationMonth = args[3], ExpirationYear = args[4], CV2 = args[5] };
            Customer customer = new Customer { Ip = "127.0.0.1" };
            // InvariantCulture makes "12.50" parse as 12.50 whatever the machine culture is; a
            // non-numeric value throws FormatException.
            decimal amount = decimal.Parse(args[6], CultureInfo.InvariantCulture);
            string orderId = args[7];
            string currency = args.Length > 8 ? args[8] : "949";
            // With fewer than ten arguments, a cancel or postauth sends the order id as the auth
            // code.
            string authCode = args.Length > 9 ? args[9] : orderId;
            // Without an eleventh argument this stays null, and postauth then receives null as its
            // first argument.
            string hostLogKey = args.Length > 10 ? args[10] : null;

            BankResult result;
            switch (args[1])
            {
                case "sale": result = pos.PosRegularPayment(card, customer, new Address(), amount, 1, orderId, currency); break;
                case "cancel": result = pos.PosCancelPayment(card, customer, new Address(), amount, 1, orderId, currency, authCode, hostLogKey); break;
                case "preauth": result = pos.PosPreAuthPayment(card, customer, new Address(), amount, 1, orderId, currency); break;
                case "postauth": result = pos.PosPostAuthPayment(hostLogKey, authCode, amount, currency, 1); break;
                default: throw new ArgumentException("unknown operation " + args[1]);
            }
            Console.WriteLine("isPaymentAccepted: " + result.isPaymentAccepted);
            Console.WriteLine("returnMessage: " + result.returnMessage);
            Console.WriteLine("preAuthCode: " + result.preAuthCode);
            Console.WriteLine("transId: " + result.transId);
            return 0;
        }

        // The adapter class for a bank name.
        private static IPosStructure Adapter(string name)
        {
            switch (name)
            {
                case "Akbank": return new AkbankPosStructure();
                case "Garanti": return new GarantiPosStructure();
                case "IsBankasi": return new IsBankasiPosStructure();
                case "BankAsya": return new BankAsyaPosStructure();
                case "GarantiNew": return new GarantiNewPosStructure();
                case "YapiKredi": return new YapiKrediPosStructure();
                default: throw new ArgumentException("unknown adapter " + name);
            }
        }
    }
}
