using System;
using System.Windows.Threading;
using CydaTra.Registration;
using Xunit;

namespace CydaTra.Tests
{
    // How the store page reads the page the checkout ends on: only URLs without a checkout path
    // (no order to fetch from the payment server) are tried here.
    public class RegistrationTests
    {
        static RegistrationPaddleCheckoutHelper Verify(string url, out bool accepted)
        {
            RegistrationPaddleCheckoutHelper result = null;
            accepted = RegistrationPaddleCheckoutHelper.VerifyCheckoutURL(new Uri(url), helper => result = helper, Dispatcher.CurrentDispatcher);
            return result;
        }

        [Fact]
        public void AFinishedPaymentIsToldWithItsTokenAndNoLicence()
        {
            var helper = Verify("https://store.example/thanks?lang=en&transaction_token=tk42", out bool accepted);

            Assert.True(accepted);
            Assert.Equal("tk42", helper.TransactionToken);
            Assert.Null(helper.CheckoutID);
            Assert.Null(helper.LicenseCode);
            Assert.Equal("pp7", Verify("https://store.example/done?paymentId=pp7", out accepted).TransactionToken);
        }

        [Theory]
        [InlineData("https://store.example/thanks")]
        [InlineData("https://store.example/thanks?lang=en")]
        [InlineData("https://store.example/checkout/c-1/?token=tk42")]
        public void APageWithoutPaymentTokenIsNoCheckout(string url)
        {
            Assert.Null(Verify(url, out bool accepted));
            Assert.False(accepted);
        }
    }
}
