using UnityEngine;
using UnityEngine.UI;

namespace MelriRia {
	/// <summary>
	/// Guarantees the Screen that Start fetches for closing.
	/// </summary>
	[RequireComponent(typeof(Screen))]
	public class Dialog : MonoBehaviour {
	
		// Dialog has two delegates that can be used to do something when the 
		// first or second button is pressed.
		public delegate void button1Press();
		public delegate void button2Press();
		/// <summary>
		/// Plain fields, not events, so assigning one replaces any earlier handler.
		/// </summary>
		public button1Press onButton1Press;
		public button2Press onButton2Press;
		
		// dialogClose callback
		public delegate void dialogClose( Dialog dialog );
		public event dialogClose onDialogClose;
		
		// Interactive items
		public tk2dUIItem button1;
		public tk2dUIItem button2;

		// Store the text display components
		public GameObject button1TextObject;
		ITextComponent button1Texter;
		public GameObject button2TextObject;
		ITextComponent button2Texter;
		public GameObject messageTextObject;
		ITextComponent messageTexter;

		// needed for the close
		private Screen screen;
		
		// public access to name
		private string _dialogName;
		public string dialogName {
			get { return _dialogName; }
			private set { _dialogName = value; }
		}
		
		void Start() {
		
			// Grab the screen interface
			screen = GetComponent<Screen> ();

			// Hook up the button click handlers
			button1.OnClick += press1;
			button2.OnClick += press2;
			
		}
		
		/// <summary>
		/// Text components are fetched here, not in Start, so Construct can run before Start. Each
		/// text object needs an ITextComponent, or setting its text throws.
		/// </summary>
		public void Construct( string name, string message, string button1Text, string button2Text ) {
		
			// Grab the text components
			button1Texter = (ITextComponent) button1TextObject.GetComponent(typeof(ITextComponent));
			button2Texter = (ITextComponent) button2TextObject.GetComponent(typeof(ITextComponent));
			messageTexter = (ITextComponent) messageTextObject.GetComponent(typeof(ITextComponent));
		
			// set the text
			messageTexter.text = message;
			button1Texter.text = button1Text;
			button2Texter.text = button2Text;

			// set the name
			this.dialogName = name;
			
		}
		
		void press1() {
		
			// The button action runs before close listeners hear of it, and the screen closes
			// last; if a handler throws, the screen stays open.
			if( onButton1Press != null ) onButton1Press(); if( onDialogClose != null ) onDialogClose( this );
			screen.Close();
		}
		
		void press2() {
		
			if( onButton2Press != null ) onButton2Press(); if( onDialogClose != null ) onDialogClose( this );
			screen.Close();
		}
		
		void Update () {
	
		}
	}
}
