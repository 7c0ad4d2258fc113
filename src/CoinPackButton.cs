/*
 * Keeps on-screen text in step for a coin pack button: one component copies another text mesh's
 * text into its own every frame, and the other stores a pack ID, shows or hides a selection marker
 * and fills four labels.
 */
using UnityEngine;

/// <summary>
/// Guarantees that the GetComponent call in Start finds a text mesh.
/// </summary>
[RequireComponent(typeof(tk2dTextMesh))]
public class SynchedText : MonoBehaviour 
{
	public tk2dTextMesh textToCopy;
	
	private tk2dTextMesh ownTextMesh;

    void Start()
    {
        ownTextMesh = GetComponent<tk2dTextMesh>();
    }
    void Update()
    {
        // Runs every frame, so textToCopy must be assigned in the inspector.
        ownTextMesh.text = textToCopy.text;
    }
}


public class CoinPackButton : MonoBehaviour
{
    public tk2dTextMesh coinAmountText;
    public tk2dTextMesh percentText;
    public tk2dTextMesh totalCoinsText;
    public tk2dTextMesh priceText;
    public GameObject selector;

    private string _coinPackID;
    public string coinPackID
    {
        get
        {
            return _coinPackID;
        }
        // Outside code can change the ID only through setCoinPackID.
        private set
        {
            _coinPackID = value;
        }
    }

    public void setCoinPackID(string coinPackID)
    {
        this.coinPackID = coinPackID;
    }
	
	public void setIsSelected( bool isSelected )
	{
		if ( isSelected )
		{
			selector.gameObject.SetActive(true);
		}
		else
		{
			selector.gameObject.SetActive(false);
		}
	}

    /// <summary>
    /// The parameters share the field names, so "this." picks the text mesh fields.
    /// </summary>
    public void setDisplay(string coinAmountText, string percentText, string totalCoinsText, string priceText)
    {
        this.coinAmountText.text = coinAmountText;
        this.percentText.text = percentText;
        this.totalCoinsText.text = totalCoinsText;
        this.priceText.text = priceText;
    }
}
