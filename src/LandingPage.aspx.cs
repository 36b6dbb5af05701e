using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using System.Security.Permissions;
using System.Configuration;
using LibraryConvertor;

namespace TreeView_DocView
{
    public partial class LandingPage : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // The tree is built only on the first request; on postbacks it is kept from view
            // state.
            if (!IsPostBack)
            {
                lblText.Text = "FileName :" + "Error.jpg";
                BindTree();
            }
        }

        /// <summary>
        /// To Bind DirectoryList.
        /// </summary>
        private void BindTree()
        {
            DocViewTreeView.Nodes.Clear();
            DirectoryInfo rootDirectoryInfo = new DirectoryInfo(Server.MapPath("~/target"));
            TreeNode newRootNode = OutputDirectory(rootDirectoryInfo, null);
            DocViewTreeView.Nodes.Add(newRootNode);
            //To Expand Node to show File names
            DocViewTreeView.ExpandAll();
        }

        /// <summary>
        /// Get Directory info and add as Tree Node
        /// </summary>
        ///<param name="directory">to get directory info</param>
        ///<param name="parentNode">Get Parent node as Tree Node</param>
        private TreeNode OutputDirectory(DirectoryInfo directory, TreeNode parentNode)
        {
            if (directory == null) return null;
            TreeNode newNode =
            new TreeNode(directory.Name);
            // Only files directly in the folder are listed; subfolders are not walked.
            foreach (FileInfo file in directory.GetFiles())
            {
                newNode.ChildNodes.Add(new TreeNode(file.Name));
            }
            // With a null parent the new node itself is the result; otherwise the parent is
            // returned, not the new node.
            if (parentNode == null) return newNode;
            parentNode.ChildNodes.Add(newNode);
            return parentNode;

        }

        /// <summary>
        /// Selected Node changed from Tree View (On Document View)
        /// </summary>
        protected void DocView_TreeView_SelectedNodeChanged(object sender, EventArgs e)
        {
            WordXLS objWordXLS = new WordXLS();
            // SelectedNode may be a folder node, whose text then goes through the same extension
            // checks.
            lblText.Text = "FileName :" + DocViewTreeView.SelectedNode.Text;
            //Get HTML converted document path.
            string convertedDocPath = ConfigurationManager.AppSettings["ConvertLocation"].ToString().Trim();
            //Selected File Name
            string fileName = DocViewTreeView.SelectedNode.Text.ToString();
            //Source of the requested document to be load on to iframe
            string selectedDocPath = DocViewTreeView.SelectedNode.Text.ToString();
            // The extension test ignores case and surrounding spaces, so "Report.DocX" counts as
            // Word.
            string extn = Path.GetExtension(selectedDocPath).TrimStart('.').Trim().ToUpper();
            // Preview URLs use the scheme and application folder that served the page.
            string src = Request.Url.GetLeftPart(UriPartial.Authority) + ResolveUrl("~/target/");
            //Checking the file type is doc or docx
            if (extn == "DOCX" || extn == "DOC")
            {
                // Output name is the whole file name plus ".html", so "q1.v2.docx" becomes
                // "q1.v2.docx.html" and no two files share one.
                objWordXLS.WordToHTML(convertedDocPath + fileName, convertedDocPath + fileName + ".html");
                // The frame source is set only when conversion reports OK; on failure the frame
                // shows Error.jpg.
                if (objWordXLS.Status == WordXLS.StatusType.OK)
                    docPreview.Attributes["src"] = src + fileName + ".html";
                else
                    docPreview.Attributes["src"] = src + "Error.jpg";
            }
            else
            {
                //Checking the file type is xls or xlsx
                if (extn == "XLS" || extn == "XLSX")
                {
                    objWordXLS.ExcelToHTML(convertedDocPath + fileName,
                    convertedDocPath + fileName + ".html");
                    if (objWordXLS.Status == WordXLS.StatusType.OK)
                        docPreview.Attributes["src"] = src + fileName + ".html";
                    else
                        docPreview.Attributes["src"] = src + "Error.jpg";
                }
                else
                {
                    docPreview.Attributes["src"] = src + DocViewTreeView.SelectedNode.Text;
                }
            }


        }
    }
}
