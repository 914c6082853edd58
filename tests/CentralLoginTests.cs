/*
 * Checks that a credential built with the stored password is authenticated, and that one with a
 * wrong password is refused, both by its flag and when a data context is opened from it.
 */
using System;
using EvsaVia.core;
using EvsaVia.model;
using Xunit;

namespace Tests
{
    public class CentralLoginTests
    {
        [Fact]
        public void RightPasswordAuthenticatesAndWrongOneIsRefused()
        {
            var credential = Central.NewCredential();
            Assert.True(credential.Authenticated);

            var wrong = Credential.GetCredential(credential.Contract, Central.User, "errada");
            Assert.False(wrong.Authenticated);
            var error = Assert.Throws<Exception>(() => new ModelDataContext(wrong));
            Assert.Equal("Usuário sem acesso!", error.Message);
        }
    }
}
