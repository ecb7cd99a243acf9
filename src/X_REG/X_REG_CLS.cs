/*
 * Keeps one expression, its replacement template, its input and its output in the form's controls,
 * and its get and set methods read and write those controls directly. process() does the work: for
 * an HTTP source it first loads the url's page into the input box through HTTPGet, then writes
 * every match of the expression, rendered through the template, into the output box. The
 * source-type handler keeps the input box and the url fields in step with the chosen source.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using REFORMATOR;

namespace X_REG
{
    /// <summary>
    /// One named regular expression of a project, shown in its own tab. process() writes each
    /// match of the expression in the input through the template into the output.
    /// </summary>
    public partial class X_REG_CLS : Form
    {
        private string name = "";   // stored with braces, e.g. "{abc}"
        private int id = -1;        // -1 until the row exists in the database

        public X_REG_CLS(X_REG_MANAGER manager)
        {
            this.InitializeComponent();
            this.setSrcType("TEXT");
        }

        public string getName()
        {
            return this.name;
        }

        public void setName(string strName)
        {
            this.name = strName;
        }

        public int getId()
        {
            return this.id;
        }

        public void setId(int idRegex)
        {
            this.id = idRegex;
        }

        public string getExpression()
        {
            return this.txtExpression.Text;
        }

        public void setExpression(string strExpression)
        {
            this.txtExpression.Text = strExpression;
        }

        public string getTemplate()
        {
            return this.txtTemplate.Text;
        }

        public void setTemplate(string strTemplate)
        {
            this.txtTemplate.Text = strTemplate;
        }

        public string getInputText()
        {
            return this.txtInput.Text;
        }

        public void setInput(string strInput)
        {
            this.txtInput.Text = strInput;
        }

        public string getSrcType()
        {
            return this.cbSrcType.Text;
        }

        public void setSrcType(string srcType)
        {
            // A type that is not in the list gives index -1, which clears the selection.
            this.cbSrcType.SelectedIndex = this.cbSrcType.Items.IndexOf(srcType);
        }

        public string getUrl()
        {
            return this.txtUrl.Text;
        }

        public void setUrl(string strUrl)
        {
            this.txtUrl.Text = strUrl;
        }

        public string getOutput()
        {
            return this.txtOutput.Text;
        }

        public void process()
        {
            // HTTP reads the input from the url first; GLO INPUT has been given the project's input.
            if (this.getSrcType() == "HTTP")
            {
                HTTPGet httpRequest = new HTTPGet();
                httpRequest.Request(this.getUrl());
                // The page replaces what the input box held, so it stays visible after the run; a
                // failed download throws out of process() before the output changes.
                this.setInput(httpRequest.ResponseBody);
            }

            StringBuilder output = new StringBuilder();
            foreach (Match match in Regex.Matches(this.getInputText(), this.getExpression()))
            {
                // Result expands $1, ${name} and the like for this match, and results are joined
                // with no separator: expression (\d+), template <$1>, input a1b22 gives <1><22>.
                // No match leaves the output empty.
                output.Append(match.Result(this.getTemplate()));
            }
            this.txtOutput.Text = output.ToString();
        }

        private void cbSrcType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string srcType = this.cbSrcType.Text;
            // Both sources fill the input box from elsewhere, so it is made read-only then.
            this.txtInput.ReadOnly = srcType.Equals("HTTP") || srcType.Equals("GLO INPUT");
            this.lblUrl.Visible = srcType.Equals("HTTP");
            this.txtUrl.Visible = srcType.Equals("HTTP");
        }
    }
}
