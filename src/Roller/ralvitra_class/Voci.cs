using System;

namespace Roller.ralvitra_class
{
    /// <summary>
    /// Voce (id e nome) mostrata nelle combo con ValueMember "Id" e DisplayMember "Name"
    /// </summary>
    public class Voce
    {
        String _id;
        String _name;

        public Voce(String _strid, String _strname)
        {
            this._id = _strid;
            this._name = _strname;
        }

        public String Id
        {
            get { return this._id; }
            set { _id = value; }
        }

        public String Name
        {
            get { return this._name; }
            set { _name = value; }
        }
    }

    /// <summary>
    /// Categoria dei dispositivi (Id: id del testo della categoria)
    /// </summary>
    public class Categoria : Voce
    {
        public Categoria(String _strid, String _strname) : base(_strid, _strname)
        {
        }
    }

    /// <summary>
    /// Tipologia dei ricevitori di un impianto (Id: codice della tipologia)
    /// </summary>
    public class Tipologia : Voce
    {
        public Tipologia(String _strid, String _strname) : base(_strid, _strname)
        {
        }
    }

    /// <summary>
    /// Impianto del progetto (Id: id della riga in dtImpianti)
    /// </summary>
    public class Impianto : Voce
    {
        public Impianto(String _strid, String _strname) : base(_strid, _strname)
        {
        }

        /// <summary>
        /// L'Id: formTipologieRicevitori legge SelectedValue.ToString() già quando la combo riceve il DataSource, prima del ValueMember
        /// </summary>
        public override String ToString()
        {
            return this.Id;
        }
    }

    /// <summary>
    /// Articolo (Id: id del testo dell'articolo, Category: id della sua categoria)
    /// </summary>
    public class Dispositivo : Voce
    {
        String _category;

        public Dispositivo(String _strid, String _strname, String _strcategory) : base(_strid, _strname)
        {
            this._category = _strcategory;
        }

        public String Category
        {
            get { return this._category; }
            set { _category = value; }
        }
    }
}
