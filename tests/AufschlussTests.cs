using System;
using MyClassLib;
using Xunit;

namespace MyClassLib.Tests
{
    public class AufschlussTests : IClassFixture<Aufschluss>
    {
        private Aufschluss myAufschluss;

        public AufschlussTests(Aufschluss myAufschluss)
        {
            this.myAufschluss = myAufschluss;
        }

        [Fact]
        public void HochwertInnerhalbDerGrenzenGiltAufDerGrenzeNicht()
        {
            myAufschluss.Hochwert.Value = 5812345;
            Assert.Equal(5812345M, myAufschluss.Hochwert.Value);
            ApplicationException error = Assert.Throws<ApplicationException>(() => myAufschluss.Hochwert.Value = 6100000);
            Assert.Equal("Ungültiger Hochwert. Hochwert müsste zwischen 5000000 und 6100000 liegen.", error.Message);
            Assert.Equal(5812345M, myAufschluss.Hochwert.Value);
        }
    }
}
