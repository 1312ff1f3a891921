/*
 * Tests persistence of the XPO classes. Each test resets the store with Dati.Nuovo and works
 * through units from Dati.Unita. The tests cover reading back after ConnectionHelper.Connect and
 * undoing pending changes with DropChanges. They also cover applying one criterion to two classes,
 * keeping both ends of an association in step, refusing writes through ReadOnlyDataStore, the
 * error for an unavailable provider, and copying objects between units with
 * CloneIXPSimpleObjectHelper.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using GestioneStudioDX.ORM;
using GestioneStudioDX.util;
using Xunit;

namespace GestioneStudioDX.Tests
{
    public class OrmTests
    {
        [Fact]
        public void ClienteConOrigine_RilettoDopoLaRiaperturaDelFile()
        {
            Dati.Nuovo();
            UnitOfWork u = Dati.Unita();
            var web = new OrigineCliente(u) { origine = "Web" };
            var c = new Cliente(u) { cognome = "Rossi", nome = "Anna", dataNascita = new DateTime(1980, 5, 2), origine = web };
            u.CommitChanges();
            // A non-zero ID after the commit means the store assigned the key.
            Assert.NotEqual(0, c.ID);

            // Reconnecting forces a fresh read, so letto must be a different instance with the
            // same key and field values.
            ConnectionHelper.Connect(AutoCreateOption.DatabaseAndSchema);
            Cliente letto = Dati.Unita().Query<Cliente>().Single();
            Assert.NotSame(c, letto);
            Assert.Equal(c.ID, letto.ID);
            // ToString joins cognome and nome with one space, which gives "Rossi Anna".
            Assert.Equal("Rossi Anna", letto.ToString());
            Assert.Equal(new DateTime(1980, 5, 2), letto.dataNascita);
            Assert.Equal("Web", letto.origine.origine);
        }

        [Fact]
        public void DropChanges_RimetteIValoriEDimenticaINuovi()
        {
            Dati.Nuovo();
            UnitOfWork u = Dati.Unita();
            var web = new OrigineCliente(u) { origine = "Web" };
            var c = new Cliente(u) { cognome = "Rossi", origine = web };
            u.CommitChanges();

            // Two edits to a committed client and one new client stay pending. DropChanges
            // restores cognome and origine and discards the new Verdi, so the next CommitChanges
            // writes nothing.
            c.cognome = "Bianchi";
            c.origine = null;
            new Cliente(u) { cognome = "Verdi" };
            u.DropChanges();
            u.CommitChanges();

            Assert.Equal("Rossi", c.cognome);
            Assert.Same(web, c.origine);
            // A new unit reads from the store, where only Rossi was saved.
            Assert.Equal(new[] { "Rossi" }, Dati.Unita().Query<Cliente>().Select(x => x.cognome).ToArray());
        }

        [Fact]
        public void Criterio_UnPassoSuRiferimentoNulloDaFalso_EFiltraAncheUnAltroTipo()
        {
            Dati.Nuovo();
            UnitOfWork u = Dati.Unita();
            var cli = new Cliente(u) { cognome = "Rossi" };
            var altro = new Cliente(u) { cognome = "Verdi" };
            new Calendario(u) { cliente = cli, dataInizio = DateTime.Now };
            new Calendario(u) { dataInizio = DateTime.Now };
            new Calendario(u) { cliente = altro, dataInizio = DateTime.Now };
            new Fattura(u) { cliente = cli };
            new Fattura(u);
            u.CommitChanges();

            // TransformExpression turns the lambda into a criterion on the property path
            // cliente.ID. Because Fattura also has cliente, the same criterion filters both
            // collections.
            var criterio = XPQuery<Calendario>.TransformExpression(u, o => o.cliente.ID == cli.ID);
            var appuntamenti = new XPCollection(u, typeof(Calendario)) { Criteria = criterio };
            var fatture = new XPCollection(u, typeof(Fattura)) { Criteria = criterio };

            // Of the three appointments, only cli's passes: altro's has another ID and the third
            // has no client.
            Assert.Same(cli, ((Calendario)appuntamenti.Cast<object>().Single()).cliente);
            Assert.Same(cli, ((Fattura)fatture.Cast<object>().Single()).cliente);
        }

        [Fact]
        public void Associazione_IDueCapiConcordano()
        {
            Dati.Nuovo();
            UnitOfWork u = Dati.Unita();
            var f = new Fattura(u);
            var app = new Calendario(u);
            var r = new Risorsa(u);
            var a = new Attivita(u);
            var b = new Attivita(u);

            // Each change is made on one end and checked on the other. Setting app.fattura fills
            // f.Appuntamenti, and adding b to r.Attivita sets b.risorsa. With a linked through
            // a.risorsa, r.Attivita holds 2 items.
            app.fattura = f;
            a.risorsa = r;
            r.Attivita.Add(b);
            Assert.Equal(new[] { app }, f.Appuntamenti.ToArray());
            Assert.Same(r, b.risorsa);
            Assert.Equal(2, r.Attivita.Count);

            u.CommitChanges();
            // A second unit reads the committed rows, which shows the links made from either end
            // were saved.
            UnitOfWork v = Dati.Unita();
            Assert.Single(v.Query<Fattura>().Single().Appuntamenti);
            Assert.Equal(2, v.Query<Risorsa>().Single().Attivita.Count);

            // Clearing the reference removes the appointment from the invoice's collection in
            // memory.
            app.fattura = null;
            Assert.Empty(f.Appuntamenti);
        }

        [Fact]
        public void ReadOnlyDataStore_RifiutaIlSalvataggio()
        {
            Dati.Nuovo();
            UnitOfWork u = Dati.Unita();
            new Cliente(u) { cognome = "Rossi" };
            u.CommitChanges();

            // The unit reads through a ReadOnlyDataStore wrapping the same connection provider, so
            // the query works but writes do not.
            var sola = new UnitOfWork(new SimpleDataLayer(new ReadOnlyDataStore(ConnectionHelper.GetConnectionProvider(AutoCreateOption.DatabaseAndSchema))));
            Cliente c = sola.Query<Cliente>().Single();
            c.cognome = "Bianchi";
            // The commit must fail with "Modifica non abilitata", and the stored surname must stay
            // "Rossi".
            var e = Assert.Throws<InvalidOperationException>(() => sola.CommitChanges());
            Assert.Equal("Modifica non abilitata", e.Message);
            Assert.Equal("Rossi", Dati.Unita().Query<Cliente>().Single().cognome);
        }

        [Fact]
        public void ProviderNonDisponibile_EccezioneCheLoNomina()
        {
            // ConnectionString is static and shared by all tests, so the finally block restores it
            // even when an assert fails.
            string prima = ConnectionHelper.ConnectionString;
            ConnectionHelper.ConnectionString = "XpoProvider=MSSqlServer;data source=127.0.0.1";
            try
            {
                // Connecting with this string must throw, and the message must name the
                // MSSqlServer provider.
                var e = Assert.ThrowsAny<Exception>(() => ConnectionHelper.Connect(AutoCreateOption.DatabaseAndSchema));
                Assert.Contains("MSSqlServer", e.Message);
            }
            finally { ConnectionHelper.ConnectionString = prima; }
        }

        [Fact]
        public void Clone_CopiaLAppuntamentoConIRiferimenti_ESincronizzaSullaChiave()
        {
            Dati.Nuovo();
            UnitOfWork u = Dati.Unita();
            var cli = new Cliente(u) { cognome = "Rossi" };
            var att = new Attivita(u) { nome = "Visita", costoOrario = 60 };
            var app = new Calendario(u) { cliente = cli, attivita = att, note = "prima", dataInizio = new DateTime(2026, 1, 5, 9, 0, 0) };
            u.CommitChanges();

            UnitOfWork dest = Dati.Unita();
            // With false, the copy is a new object in dest with the same field values. Its cliente
            // is dest's own instance of Rossi, not u's, and its ID stays 0 because it is unsaved.
            var copia = (Calendario)new CloneIXPSimpleObjectHelper(u, dest).Clone(app, dest, false);
            Assert.NotSame(app, copia);
            Assert.Same(dest, copia.Session);
            Assert.Equal("prima", copia.note);
            Assert.Equal(app.dataInizio, copia.dataInizio);
            Assert.Same(dest.Query<Cliente>().Single(), copia.cliente);
            Assert.Equal(0, copia.ID);
            // The one-argument overload also places the copy in dest, the target unit given to the
            // constructor.
            Assert.Same(dest, ((Calendario)new CloneIXPSimpleObjectHelper(u, dest).Clone(app)).Session);

            app.note = "dopo";
            // With true, the copy keeps the source key. The result is the object dest holds for
            // app.ID, updated with "dopo", which was changed in memory after the commit.
            var stessa = (Calendario)new CloneIXPSimpleObjectHelper(u, dest).Clone(app, dest, true);
            Assert.Equal(app.ID, stessa.ID);
            Assert.Same(dest.GetObjectByKey(dest.GetClassInfo(typeof(Calendario)), app.ID), stessa);
            Assert.Equal("dopo", stessa.note);
        }
    }
}
