using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Roller.Tests
{
    /// <summary>
    /// Answers, in order, the dialogs and message boxes that the program opens with ShowDialog
    /// while a test runs on the same thread: a WinForms timer, ticking inside the modal loop, finds
    /// the open form and drives its controls. A message box that no answer expects is closed with
    /// Cancel and counted, so no test waits on it.
    /// </summary>
    public sealed class Modale : IDisposable
    {
        readonly Queue<KeyValuePair<string, Func<Form, bool>>> _risposte = new Queue<KeyValuePair<string, Func<Form, bool>>>();
        readonly Timer _timer = new Timer();

        /// <summary>Message boxes answered (expected or not), in order</summary>
        public readonly List<DialogResult> MessaggiRisposti = new List<DialogResult>();
        public int MessaggiInattesi;

        public Modale()
        {
            _timer.Interval = 50;
            _timer.Tick += Tick;
            _timer.Start();
        }

        /// <summary>Runs 'risposta' on the next open form of type T</summary>
        public Modale Poi<T>(Action<T> risposta) where T : Form
        {
            return Quando<T>(f => { risposta(f); return true; });
        }

        /// <summary>Runs 'risposta' on the next open form of type T as soon as it returns true</summary>
        public Modale Quando<T>(Func<T, bool> risposta) where T : Form
        {
            _risposte.Enqueue(new KeyValuePair<string, Func<Form, bool>>(typeof(T).Name, f => risposta((T)f)));
            return this;
        }

        /// <summary>Answers the next message box with 'risultato'</summary>
        public Modale Messaggio(DialogResult risultato)
        {
            _risposte.Enqueue(new KeyValuePair<string, Func<Form, bool>>("MessageBoxForm", f => Chiudi(f, risultato)));
            return this;
        }

        public int RisposteMancanti
        {
            get { return _risposte.Count; }
        }

        bool Chiudi(Form messaggio, DialogResult risultato)
        {
            MessaggiRisposti.Add(risultato);
            messaggio.DialogResult = risultato;
            messaggio.Close();
            return true;
        }

        void Tick(object sender, EventArgs e)
        {
            List<Form> aperte = new List<Form>();
            foreach (Form f in Application.OpenForms)
            {
                if (f.Visible)
                {
                    aperte.Add(f);
                }
            }
            if (_risposte.Count > 0)
            {
                KeyValuePair<string, Func<Form, bool>> prossima = _risposte.Peek();
                foreach (Form f in aperte)
                {
                    if (f.GetType().Name == prossima.Key)
                    {
                        if (prossima.Value(f))
                        {
                            _risposte.Dequeue();
                        }
                        return;
                    }
                }
            }
            foreach (Form f in aperte)
            {
                if (f.GetType().Name == "MessageBoxForm" && (_risposte.Count == 0 || _risposte.Peek().Key != "MessageBoxForm"))
                {
                    MessaggiInattesi++;
                    Chiudi(f, DialogResult.Cancel);
                    return;
                }
            }
        }

        public void Dispose()
        {
            _timer.Stop();
            _timer.Dispose();
            Programma.Libera();
        }
    }
}
