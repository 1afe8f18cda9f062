/*
 * Orders tree nodes by text length and then by text, so numeric labels such as "2" sort before
 * "11".
 */
using System.Collections;
using System.Windows.Forms;

namespace MovieCollection
{
	internal class NodeSorter : IComparer
	{
		public int Compare(object x, object y)
		{
			TreeNode tx = x as TreeNode;
			TreeNode ty = y as TreeNode;
			if (tx.Text.Length != ty.Text.Length)
				return tx.Text.Length - ty.Text.Length;    //Take shortest text first
			else
				return string.Compare(tx.Text, ty.Text);  //Because, "1", "11", "2", will be: "1", "11", "2"
		}
	}
}
